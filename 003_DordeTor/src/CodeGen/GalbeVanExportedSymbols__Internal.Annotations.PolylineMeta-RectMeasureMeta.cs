/*
 * Gives managed access to native function-pointer tables for three annotation types: a polyline
 * meta (with its serializer and companion tables), a drag-blocking element, and a rectangle
 * measurement meta. The tables sit inside nested partial structs that follow a Kotlin package
 * path. Each table is a struct of IntPtr slots, and read-only properties turn a slot into a
 * callable delegate through Marshal.GetDelegateForFunctionPointer. Nested delegate types fix each
 * native signature and its cdecl calling convention. Handles move as the __Internal structs passed
 * as thiz, strings go in as UTF-8, and string results come back as raw pointers. No getter here
 * caches a delegate or checks its slot, so a table must be filled before any of its properties is
 * read.
 */
using System;
using System.Collections.Immutable;
using System.Dynamic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reactive.Disposables;
using System.Reactive.Linq;

#pragma warning disable CS0067
#pragma warning disable CS0108

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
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
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct PolylineMetaVTable
                                {
                                    /// <summary>
                                    /// Exposes the hash-code slot of the polyline table as a
                                    /// Func_HashCode delegate. Invoking it with a PolylineMeta
                                    /// handle returns the int that the native function computes.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            // Every read builds a fresh delegate from hashCodePtr.
                                            // If the slot still holds IntPtr.Zero,
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException here, before any native call
                                            // is attempted.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_HashCode>(this.hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Delegate for removing a point by position: it takes the
                                    /// handle and an int index and gives back a PolylineMeta
                                    /// handle. No bounds check on the index happens on the managed
                                    /// side.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_RemovePoint RemovePoint
                                    {
                                        get
                                        {
                                            // The type argument must match the real native
                                            // signature, and GetDelegateForFunctionPointer cannot
                                            // verify that. A mismatched delegate type corrupts
                                            // arguments or the stack only at call time, not when
                                            // this getter runs.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_RemovePoint>(this.removePointPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Delegate whose result is an IntPtr rather than a string. The
                                    /// JSON text is not marshalled here, so the caller must decode
                                    /// the pointer itself.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_ToJson ToJson
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_ToJson>(this.toJsonPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Prefixed name for the toString slot. Like ToJson, it returns
                                    /// a raw pointer instead of a managed string, so decoding the
                                    /// text is left to the caller.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            // Each read repeats the pointer-to-delegate
                                            // conversion, so code that calls ToString in a loop
                                            // can read the property once and keep the delegate in
                                            // a local.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_ToString>(this.toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Delegate taking the handle and a single float alpha,
                                    /// returning a PolylineMeta handle. That result can be passed
                                    /// as thiz to the next update call to chain changes.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderAlpha UpdateBorderAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderAlpha>(this.updateBorderAlphaPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Border colour update. Unlike the other updates, its argument
                                    /// is an Av2foundationHelpersColor__Internal handle rather than
                                    /// a primitive, so the colour object must already exist on the
                                    /// native side.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderColor UpdateBorderColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderColor>(this.updateBorderColorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Border dash update. The dash pattern is passed as a Kotlin
                                    /// list handle, not as a managed array, so the list has to be
                                    /// built through the native side first.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderDashArray UpdateBorderDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderDashArray>(this.updateBorderDashArrayPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Border width update taking a plain float, which matches the
                                    /// unboxed float strokeWidth parameter of the Copy and
                                    /// constructor delegates.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderWidth UpdateBorderWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdateBorderWidth>(this.updateBorderWidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Single-point update. The argument order is handle, Vector
                                    /// handle, then int index; the index comes last, unlike in
                                    /// RemovePoint, where it is the only extra argument.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdatePoint UpdatePoint
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdatePoint>(this.updatePointPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Whole-list update. Where UpdatePoint takes one Vector handle
                                    /// and an index, this passes every point at once as one Kotlin
                                    /// list handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdatePoints UpdatePoints
                                    {
                                        get
                                        {
                                            // Same conversion pattern as the other getters,
                                            // reading updatePointsPtr. A zero slot throws here
                                            // rather than at the call.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.Func_UpdatePoints>(this.updatePointsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Function table for the polyline serializer object. Its six
                                    /// slots cover a type query, an instance getter, the
                                    /// descriptor, the child serializers, decoding and encoding.
                                    /// </summary>
                                    internal struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// Structs default to sequential layout, so this
                                        /// declaration order fixes each pointer's offset. On a
                                        /// 64-bit process typePtr is at byte 0, instancePtr at 8
                                        /// and serializePtr at 40. If the struct is read from
                                        /// native memory, reordering these fields would pair
                                        /// properties with the wrong functions.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        private System.IntPtr instancePtr;
                                        private System.IntPtr get_DescriptorPtr;
                                        private System.IntPtr childSerializersPtr;
                                        private System.IntPtr deserializePtr;
                                        private System.IntPtr serializePtr;
                                        /// <summary>
                                        /// Type slot of the serializer table. Its delegate takes no
                                        /// arguments and returns a bare IntPtr.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Type>(this.typePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Instance is the one slot in this table that yields a
                                        /// serializer handle without needing one. That makes it a
                                        /// way to obtain the thiz argument the descriptor,
                                        /// child-serializer, deserialize and serialize slots
                                        /// require.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Instance>(this.instancePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Returns the serial descriptor handle for a given
                                        /// serializer handle, converted from get_DescriptorPtr in
                                        /// the same way as the other slots.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Get_Descriptor Get_Descriptor
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Get_Descriptor>(this.get_DescriptorPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Child serializers come back as a single KotlinArray
                                        /// handle. Reading its elements has to go through that
                                        /// array's own native functions.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Decoding entry point. It needs a serializer handle plus
                                        /// a decoder handle and yields a PolylineMeta handle.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                            }
                                        }
                                        /// <summary>
                                        /// Encoding entry point. It writes value through the
                                        /// encoder handle and returns nothing, so any failure can
                                        /// only surface from the native side.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Cdecl is declared on every delegate type in this
                                        /// document, so the caller cleans the stack. A native
                                        /// function built with another convention would not line up
                                        /// with these delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsPolylineMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// The decoder handle is the second argument, after the
                                        /// serializer handle. The result is a PolylineMeta handle,
                                        /// the same type that the polyline table's own functions
                                        /// take as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_Deserialize(Av2foundationAnnotationsPolylineMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsPolylineMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Takes no arguments, so it can be called before any
                                        /// handle exists. Its result is the thiz for the other
                                        /// serializer slots.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsPolylineMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Argument order is serializer, encoder, then the
                                        /// PolylineMeta value to write. Swapping encoder and value
                                        /// would not compile, because they are distinct struct
                                        /// types.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(Av2foundationAnnotationsPolylineMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsPolylineMeta__Internal value);
                                        /// <summary>
                                        /// Parameterless slot returning a raw IntPtr. The
                                        /// serializer table and the companion table each declare
                                        /// their own Func_Type with this same shape, and so does
                                        /// the polyline table.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    
                                    }

                                    /// <summary>
                                    /// Companion table with three slots: type, instance and
                                    /// serializer. Only the private IntPtr fields take space, so
                                    /// the interleaved properties do not affect layout; the field
                                    /// order is typePtr, instancePtr, serializerPtr.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// First slot of the companion table, at offset 0.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.CompanionVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.CompanionVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Second slot. It sits right after typePtr, at byte 8 on
                                        /// 64-bit or byte 4 on 32-bit.
                                        /// </summary>
                                        private System.IntPtr instancePtr;
                                        /// <summary>
                                        /// The parameterless instance getter, which is the source
                                        /// of the companion handle that Serializer needs as thiz.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.CompanionVTable.Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Third and last slot of the companion table, at byte 16
                                        /// on 64-bit.
                                        /// </summary>
                                        private System.IntPtr serializerPtr;
                                        /// <summary>
                                        /// Returns the serializer typed as the general
                                        /// KotlinxSerializationKSerializer__Internal, not the
                                        /// polyline-specific serializer handle. It therefore cannot
                                        /// be passed straight to the SerializerVTable delegates
                                        /// above, which expect
                                        /// Av2foundationAnnotationsPolylineMetaSerializer__Internal.
                                        /// </summary>
                                        public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.CompanionVTable.Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PolylineMetaVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Companion instance factory. Like the serializer
                                        /// Func_Instance, it takes no arguments.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsPolylineMetaCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Takes the companion handle returned by Func_Instance and
                                        /// yields a general serializer handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsPolylineMetaCompanion__Internal thiz);
                                        /// <summary>
                                        /// Companion-level type slot, with the same parameterless
                                        /// IntPtr shape as the other Func_Type delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    
                                    }

                                    /// <summary>
                                    /// Copy takes thiz plus all eight polyline properties. The
                                    /// three strings are marshalled as null-terminated UTF-8.
                                    /// strokeMiterLimit is a boxed KotlinFloat handle while
                                    /// strokeWidth is a plain float, so only the miter limit is
                                    /// passed by handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_Copy(Av2foundationAnnotationsPolylineMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);
                                
                                    /// <summary>
                                    /// The bool result is marshalled as one byte (U1) rather than
                                    /// the default four-byte BOOL. Without this attribute, a native
                                    /// one-byte boolean could be read with stray upper bytes. The
                                    /// comparison argument is typed as KotlinAny, so any Kotlin
                                    /// object handle can be passed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationAnnotationsPolylineMeta__Internal thiz, KotlinAny__Internal other);
                                
                                    /// <summary>
                                    /// Takes the handle and one Vector handle, without an index,
                                    /// and returns a PolylineMeta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsPolylineMeta__Internal thiz, Av2foundationGeometryVector__Internal point);
                                
                                    /// <summary>
                                    /// Description getter that returns a raw pointer instead of
                                    /// marshalling a string, unlike the UTF-8 string parameters
                                    /// that Copy and the constructors accept.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Description(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Measurement getter with a plain float result, so nothing
                                    /// needs to be unboxed or decoded.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Points come back as a Kotlin list handle, the same type
                                    /// accepted by UpdatePoints and by the constructors' points
                                    /// argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Stroke colour comes back as an AnnotationColorJson handle.
                                    /// That is the same type the constructors take for stroke, but
                                    /// not the Color handle that UpdateBorderColor takes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Dash array getter that returns a list handle, matching the
                                    /// parameter type of UpdateBorderDashArray.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Line cap is accepted as a UTF-8 string by the constructors
                                    /// but returned here as an IntPtr that the caller decodes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Line join follows the same pattern as line cap: it goes in
                                    /// as a string and comes out as a raw pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Returns the boxed KotlinFloat handle, mirroring the
                                    /// strokeMiterLimit parameter, rather than a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Stroke width getter returning an unboxed float, unlike the
                                    /// miter limit.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Native hash returned as an int. The KotlinHashCode property
                                    /// above converts its slot to this type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Constructor form with a leading int seen1 and a trailing
                                    /// serialization-constructor marker around the same eight
                                    /// property arguments. It is the variant shaped for the
                                    /// serialization machinery, while Func_PolylineMeta_ below is
                                    /// the plain form.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_PolylineMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                
                                    /// <summary>
                                    /// Plain constructor taking the eight properties in the same
                                    /// order as Copy: description, line cap, line join, miter
                                    /// limit, dash array, width, stroke, points.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_PolylineMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);
                                
                                    /// <summary>
                                    /// Index-based removal. The int is passed straight through, so
                                    /// its range is checked, if at all, by the native function.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_RemovePoint(Av2foundationAnnotationsPolylineMeta__Internal thiz, int index);
                                
                                    /// <summary>
                                    /// JSON output as a raw pointer, the type the ToJson property
                                    /// converts its slot to.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToJson(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Text form as a raw pointer, the type the KotlinToString
                                    /// property converts its slot to.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsPolylineMeta__Internal thiz);
                                
                                    /// <summary>
                                    /// Parameterless type slot for the polyline table itself,
                                    /// separate from the serializer and companion versions.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                
                                    /// <summary>
                                    /// Alpha update. The float is passed unchanged; its valid range
                                    /// is not checked in managed code.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsPolylineMeta__Internal thiz, float alpha);
                                
                                    /// <summary>
                                    /// Colour update taking an Av2foundationHelpersColor__Internal
                                    /// handle and returning the PolylineMeta handle type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsPolylineMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                
                                    /// <summary>
                                    /// Dash update taking a whole Kotlin list handle as the new
                                    /// pattern.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsPolylineMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                
                                    /// <summary>
                                    /// Width update taking a plain float and returning a
                                    /// PolylineMeta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsPolylineMeta__Internal thiz, float width);
                                
                                    /// <summary>
                                    /// Arguments are handle, Vector handle, then index. The result
                                    /// is a PolylineMeta handle, like every update in this table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_UpdatePoint(Av2foundationAnnotationsPolylineMeta__Internal thiz, Av2foundationGeometryVector__Internal point, int index);
                                
                                    /// <summary>
                                    /// Bulk point replacement with a list handle, as opposed to the
                                    /// single-point form above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPolylineMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsPolylineMeta__Internal thiz, KotlinCollectionsList__Internal points);
                
                                }
                                /// <summary>
                                /// Table for the drag-blocking element: a type slot, a
                                /// parameterless factory, an elements getter and a children
                                /// function.
                                /// </summary>
                                internal struct PreventDragVTable
                                {
                                    /// <summary>
                                    /// Offset 0 of this table. Sequential layout means the order of
                                    /// the four private fields sets every later offset.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Second slot. Its delegate takes no arguments and returns a
                                    /// PreventDrag handle, which is the thiz that Get_Elements and
                                    /// Children need.
                                    /// </summary>
                                    private System.IntPtr preventDragPtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_PreventDrag PreventDrag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_PreventDrag>(this.preventDragPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Third slot, at byte 16 on 64-bit.
                                    /// </summary>
                                    private System.IntPtr get_ElementsPtr;
                                    /// <summary>
                                    /// Elements come back as a Kotlin list handle and need only the
                                    /// PreventDrag handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_Get_Elements Get_Elements
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_Get_Elements>(this.get_ElementsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Fourth and last slot, at byte 24 on 64-bit.
                                    /// </summary>
                                    private System.IntPtr childrenPtr;
                                    /// <summary>
                                    /// Unlike Get_Elements, this needs a screen-context handle in
                                    /// addition to thiz.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_Children Children
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.PreventDragVTable.Func_Children>(this.childrenPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The screen context is the second argument, and the result is
                                    /// a Kotlin list handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Children(Av2foundationAnnotationsPreventDrag__Internal thiz, Av2foundationMeasurementsScreenContext__Internal screenContext);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_Elements(Av2foundationAnnotationsPreventDrag__Internal thiz);
                                    /// <summary>
                                    /// Factory with no arguments, so it can run before any
                                    /// PreventDrag handle exists.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsPreventDrag__Internal Func_PreventDrag();
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                    
                                }
                                internal partial struct RectMeasureMetaVTable
                                {
                                    /// <summary>
                                    /// The rectangle table declares forty IntPtr slots followed by
                                    /// two nested tables embedded by value. Only the type slot is
                                    /// wrapped by a property in this declaration.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Two slots whose names differ only by a trailing underscore,
                                    /// the same naming as the Func_PolylineMeta and
                                    /// Func_PolylineMeta_ delegate pair. On 64-bit they sit at
                                    /// bytes 8 and 16.
                                    /// </summary>
                                    private System.IntPtr rectMeasureMetaPtr;
                                    private System.IntPtr rectMeasureMeta_Ptr;
                                    /// <summary>
                                    /// Getter slots. Beyond the polyline-style stroke fields, the
                                    /// rectangle adds fill, height, width and the rx and ry corner
                                    /// values; get_WidthPtr is the sixteenth slot, at byte 120 on
                                    /// 64-bit.
                                    /// </summary>
                                    private System.IntPtr get_DescriptionPtr;
                                    private System.IntPtr get_FillPtr;
                                    private System.IntPtr get_HeightPtr;
                                    private System.IntPtr get_MeasurementInUnitsPtr;
                                    private System.IntPtr get_RxPtr;
                                    private System.IntPtr get_RyPtr;
                                    private System.IntPtr get_StrokePtr;
                                    private System.IntPtr get_StrokeDashArrayPtr;
                                    private System.IntPtr get_StrokeLineCapPtr;
                                    private System.IntPtr get_StrokeLineJoinPtr;
                                    private System.IntPtr get_StrokeMiterLimitPtr;
                                    private System.IntPtr get_StrokeWidthPtr;
                                    private System.IntPtr get_WidthPtr;
                                    /// <summary>
                                    /// The component slots are ordered 1, 10, 11, 12, 2 through 9,
                                    /// not numerically. With sequential layout on 64-bit,
                                    /// component1 is at byte 128, component10 at 136, component12
                                    /// at 152, component2 at 160 and component9 at 216. Sorting
                                    /// them numerically would shift every one of these offsets and
                                    /// all the slots after them.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr component10;
                                    private System.IntPtr component11;
                                    private System.IntPtr component12;
                                    private System.IntPtr component2;
                                    private System.IntPtr component3;
                                    private System.IntPtr component4;
                                    private System.IntPtr component5;
                                    private System.IntPtr component6;
                                    private System.IntPtr component7;
                                    private System.IntPtr component8;
                                    private System.IntPtr component9;
                                    /// <summary>
                                    /// Data-class operations follow the components, with copyPtr at
                                    /// byte 224 on 64-bit and toStringPtr at 256.
                                    /// </summary>
                                    private System.IntPtr copyPtr;
                                    private System.IntPtr equalsPtr;
                                    private System.IntPtr hashCodePtr;
                                    private System.IntPtr toJsonPtr;
                                    private System.IntPtr toStringPtr;
                                    /// <summary>
                                    /// Update slots. The four border updates have the same names as
                                    /// the polyline table's, and three more cover fill alpha, fill
                                    /// colour and a combined width-height change.
                                    /// updateWidthHeightPtr, the fortieth pointer, ends at byte 320
                                    /// on 64-bit.
                                    /// </summary>
                                    private System.IntPtr updateBorderAlphaPtr;
                                    private System.IntPtr updateBorderColorPtr;
                                    private System.IntPtr updateBorderDashArrayPtr;
                                    private System.IntPtr updateBorderWidthPtr;
                                    private System.IntPtr updateFillAlphaPtr;
                                    private System.IntPtr updateFillColorPtr;
                                    private System.IntPtr updateWidthHeightPtr;
                                    
                                    /// <summary>
                                    /// The serializer table is stored inline, not as a pointer. Its
                                    /// fields start right after the forty slots, at byte 320 on
                                    /// 64-bit or 160 on 32-bit, so the native table must contain it
                                    /// at that position.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.SerializerVTable serializer;
                                    
                                    /// <summary>
                                    /// The companion table is also inline and follows the
                                    /// serializer table directly, so its offset depends on the
                                    /// serializer table's size.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.RectMeasureMetaVTable.CompanionVTable companion;
                                }
                            }
                        }
                    }
                }
            }
        }

        
    }
}
