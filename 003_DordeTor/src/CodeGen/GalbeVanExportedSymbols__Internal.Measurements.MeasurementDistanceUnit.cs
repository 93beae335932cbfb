/*
 * Describes, as a sequential-layout struct of pointer-sized fields, the native function table for
 * the distance-unit type, its serializer and its companion. Every private nint field holds a
 * function address and is read through a property that turns it into a typed cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer. Delegate declarations, nested type declarations and
 * properties add no instance data, so only the nint fields, in declaration order, decide the
 * layout. Callers first obtain a handle, for example from Instance or Get, and then pass it as the
 * thiz argument to the functions that act on that object.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        /// <summary>
        /// Nested structs only mirror the Kotlin package path
        /// com.dordetor.av2foundation.measurements; they hold no data of their own.
        /// </summary>
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct MeasurementsNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct MeasurementDistanceUnitVTable
                                {

                                    /// <summary>
                                    /// Takes no arguments and returns a raw pointer-sized value.
                                    /// Cdecl here and on the other delegates means the native side
                                    /// must use the C calling convention; a mismatch unbalances the
                                    /// stack on 32-bit x86.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// Holds a single function address, so it occupies exactly one
                                    /// pointer-sized slot wherever it is embedded.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct MetersNamespace
                                    {
                                        /// <summary>
                                        /// If this address is zero, reading Get throws
                                        /// ArgumentNullException from GetDelegateForFunctionPointer
                                        /// instead of returning a delegate.
                                        /// </summary>
                                        private nint getPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Get();
                                        /// <summary>
                                        /// The conversion runs on every read of Get, so code that
                                        /// calls it repeatedly can keep the delegate in a local.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe partial struct CentimetersNamespace
                                    {

                                        /// <summary>
                                        /// Only the delegate signature is declared; with no nint
                                        /// field, this struct carries no function address of its
                                        /// own.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Get();
                                    }

                                    /// <summary>
                                    /// Receives the unit handle as its explicit thiz argument, the
                                    /// pattern every instance function in these tables follows, and
                                    /// returns a pointer-sized value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Value(Av2foundationMeasurementsMeasurementDistanceUnit__Internal thiz);
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Six slots in this fixed order: type, instance,
                                        /// descriptor, child serializers, deserialize, serialize.
                                        /// On a 64-bit process they sit at offsets 0, 8, 16, 24, 32
                                        /// and 40, so swapping two declarations makes each property
                                        /// call the other's function.
                                        /// </summary>
                                        private nint typePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        /// <summary>
                                        /// Instance takes no arguments and yields the serializer
                                        /// handle that the four functions below need as thiz.
                                        /// </summary>
                                        private nint instancePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnitSerializer__Internal Func_Instance();
                                        private nint get_DescriptorPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationMeasurementsMeasurementDistanceUnitSerializer__Internal thiz);
                                        private nint childSerializersPtr;

                                        /// <summary>
                                        /// Returns the child serializers as one Kotlin array
                                        /// handle, not a managed array.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationMeasurementsMeasurementDistanceUnitSerializer__Internal thiz);
                                        private nint deserializePtr;

                                        /// <summary>
                                        /// Reads one distance-unit value from the decoder handle,
                                        /// using the serializer handle passed as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnit__Internal Func_Deserialize(Av2foundationMeasurementsMeasurementDistanceUnitSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        private nint serializePtr;

                                        /// <summary>
                                        /// Writes value through the encoder handle; there is no
                                        /// return value to check.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationMeasurementsMeasurementDistanceUnitSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationMeasurementsMeasurementDistanceUnit__Internal value);
                                        /// <summary>
                                        /// Like Get above, each of these six properties converts
                                        /// its pointer on every read and throws
                                        /// ArgumentNullException when the pointer is zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Three slots at offsets 0, 8 and 16 on a 64-bit process:
                                        /// type, instance, serializer.
                                        /// </summary>
                                        private nint typePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        private nint instancePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementDistanceUnitCompanion__Internal Func_Instance();
                                        private nint serializerPtr;

                                        /// <summary>
                                        /// Takes the companion handle returned by Instance and
                                        /// yields a general KSerializer handle, a different handle
                                        /// type from the one SerializerVTable.Instance returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationMeasurementsMeasurementDistanceUnitCompanion__Internal thiz);
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
