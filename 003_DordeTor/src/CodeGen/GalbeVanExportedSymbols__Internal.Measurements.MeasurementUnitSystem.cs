/*
 * Lays out the native function table for the unit-system type as one sequential struct: a type
 * function, two embedded one-slot structs that fetch the metric and US-standard values, a value
 * getter, and embedded serializer and companion tables. Because the nested structs are embedded by
 * value, their nint fields are inlined, giving thirteen consecutive pointer-sized slots in field
 * declaration order. Where a nested type is declared does not matter; only the order of the field
 * declarations does. A typical sequence fetches a unit system through metric.Get or
 * us_Standard.Get and passes it to Get_Value as thiz.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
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
                                internal partial struct MeasurementUnitSystemVTable
                                {
                                    /// <summary>
                                    /// Slot 0. Type reads it, and like every property here it
                                    /// throws ArgumentNullException if the stored address is zero.
                                    /// </summary>
                                    private nint typePtr;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// Embedded by value, so metric.getPtr becomes slot 1, at
                                    /// offset 8 on a 64-bit process. Turning this field into a
                                    /// pointer or moving it would shift all later slots.
                                    /// </summary>
                                    public MetricNamespace metric;
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct MetricNamespace
                                    {
                                        /// <summary>
                                        /// Private, so the function is reached only through Get.
                                        /// </summary>
                                        private nint getPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementUnitSystem__Internal Func_Get();
                                        /// <summary>
                                        /// Parameterless: returns the metric unit-system handle
                                        /// without needing any existing object.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    /// <summary>
                                    /// Slot 2, at offset 16 on a 64-bit process.
                                    /// </summary>
                                    public UsStandardNamespace us_Standard;
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal unsafe struct UsStandardNamespace
                                    {
                                        private nint getPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementUnitSystem__Internal Func_Get();
                                        /// <summary>
                                        /// Same shape as MetricNamespace.Get, but calls its own
                                        /// address to return the US-standard handle.
                                        /// </summary>
                                        public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                    }
                                    /// <summary>
                                    /// Slot 3, at offset 24 on a 64-bit process; it follows both
                                    /// embedded structs, not typePtr directly.
                                    /// </summary>
                                    private nint get_ValuePtr;

                                    /// <summary>
                                    /// Expects a unit-system handle as thiz, such as one returned
                                    /// by metric.Get, and returns a pointer-sized value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Value(Av2foundationMeasurementsMeasurementUnitSystem__Internal thiz);
                                    /// <summary>
                                    /// Each read converts the address afresh; keep the returned
                                    /// delegate when calling it many times.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);
                                    /// <summary>
                                    /// Inlines six more slots, 4 through 9, at offsets 32 to 72 on
                                    /// a 64-bit process.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Inside the embedded table the order is type, instance,
                                        /// descriptor, child serializers, deserialize, serialize.
                                        /// Offsets count from the start of serializer, so the
                                        /// instance slot lies at serializer offset 8, which is 40
                                        /// from the start of the whole table.
                                        /// </summary>
                                        private nint typePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        private nint instancePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementUnitSystemSerializer__Internal Func_Instance();
                                        private nint get_DescriptorPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationMeasurementsMeasurementUnitSystemSerializer__Internal thiz);
                                        private nint childSerializersPtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationMeasurementsMeasurementUnitSystemSerializer__Internal thiz);
                                        private nint deserializePtr;

                                        /// <summary>
                                        /// Decodes one unit-system value from the decoder handle,
                                        /// given the serializer handle from Instance as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementUnitSystem__Internal Func_Deserialize(Av2foundationMeasurementsMeasurementUnitSystemSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        private nint serializePtr;

                                        /// <summary>
                                        /// Encodes value through the encoder handle; nothing is
                                        /// returned.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationMeasurementsMeasurementUnitSystemSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationMeasurementsMeasurementUnitSystem__Internal value);
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                        public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                        public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                        public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    }
                                    /// <summary>
                                    /// Takes the last three slots, 10 to 12, at offsets 80, 88 and
                                    /// 96. The whole table therefore spans 104 bytes on a 64-bit
                                    /// process and 52 bytes on a 32-bit one.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                        private nint typePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                        private nint instancePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationMeasurementsMeasurementUnitSystemCompanion__Internal Func_Instance();
                                        private nint serializerPtr;

                                        /// <summary>
                                        /// Returns a general KSerializer handle for the companion
                                        /// passed as thiz, separate from the handle type that
                                        /// SerializerVTable.Instance yields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationMeasurementsMeasurementUnitSystemCompanion__Internal thiz);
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
