/*
 * Declares managed views of native function tables for the CalibrationMeta and CloudMeta
 * annotation types, their serializers and the CalibrationMeta companion, using types named after
 * Kotlin and kotlinx.serialization. Each table is a struct of raw function pointers read in
 * declaration order. A property turns one pointer into a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer on every get. The caller then invokes that delegate and
 * passes the receiver handle (thiz) explicitly as the first argument. Nested partial structs
 * mirror the package path, and the CloudMeta table holds its serializer and companion tables
 * inline after its own pointers, so field order fixes every offset.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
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
                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct CalibrationMetaVTable
                                {
                                    internal partial struct SerializerVTable
                                    {
                                        /// <summary>
                                        /// The attribute makes the runtime call the pointer with
                                        /// the C calling convention, which must match how the
                                        /// native function was built. The delegate takes the
                                        /// serializer handle and returns a Kotlin array handle, not
                                        /// a managed array.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsCalibrationMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Builds a fresh delegate from childSerializersPtr on each
                                        /// get and caches nothing, so a caller invoking it in a
                                        /// loop can keep the returned delegate. A zero pointer
                                        /// makes GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.SerializerVTable.Func_ChildSerializers ChildSerializers
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.SerializerVTable.Func_ChildSerializers>(this.childSerializersPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Arguments are positional under Cdecl: the serializer
                                        /// handle first, then the decoder handle. The result is a
                                        /// CalibrationMeta handle produced on the native side.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_Deserialize(Av2foundationAnnotationsCalibrationMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                        /// <summary>
                                        /// Wraps deserializePtr the same way as ChildSerializers,
                                        /// with a new delegate and no caching on each get.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.SerializerVTable.Func_Deserialize Deserialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.SerializerVTable.Func_Deserialize>(this.deserializePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a serial descriptor handle for the given
                                        /// serializer; like the other delegates here it receives
                                        /// the serializer as an explicit first argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsCalibrationMetaSerializer__Internal thiz);
                                        /// <summary>
                                        /// Takes no receiver, so it is called without a handle and
                                        /// returns the serializer handle itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsCalibrationMetaSerializer__Internal Func_Instance();
                                        /// <summary>
                                        /// Argument order is serializer, encoder, then the value to
                                        /// write. Swapping encoder and value would pass the wrong
                                        /// handle, because nothing checks types at this boundary.
                                        /// The void return means nothing comes back to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate void Func_Serialize(Av2foundationAnnotationsCalibrationMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsCalibrationMeta__Internal value);
                                        /// <summary>
                                        /// Wraps serializePtr into a Func_Serialize delegate on
                                        /// each get; the delegate type's attribute, not this
                                        /// property, supplies the calling convention.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.SerializerVTable.Func_Serialize Serialize
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.SerializerVTable.Func_Serialize>(this.serializePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Takes no arguments and returns a bare IntPtr, which the
                                        /// marshaler passes through without converting it to any
                                        /// managed type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                    }

                                    /// <summary>
                                    /// Holds three pointers in the order typePtr, instancePtr,
                                    /// serializerPtr. The properties below appear in a different
                                    /// order (Instance, Serializer, Type), but only the field order
                                    /// sets the layout. Each C# struct is sequential by default, so
                                    /// the layout follows the field declarations.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        /// <summary>
                                        /// Slot 0. With 8-byte pointers, instancePtr sits at offset
                                        /// 8 and serializerPtr at 16; with 4-byte pointers those
                                        /// offsets are 4 and 8. Inserting or reordering a field
                                        /// shifts every later slot.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Takes no receiver and returns the companion handle,
                                        /// which the Serializer delegate then takes as its thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate Av2foundationAnnotationsCalibrationMetaCompanion__Internal Func_Instance();
                                        /// <summary>
                                        /// Slot 1, read by the Instance property.
                                        /// </summary>
                                        private System.IntPtr instancePtr;
                                        /// <summary>
                                        /// Converts instancePtr on each get. The handle it yields
                                        /// is the one to pass to Serializer.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.CompanionVTable.Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.CompanionVTable.Func_Instance>(this.instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Returns a handle typed as the general KSerializer
                                        /// interface. Func_Instance in SerializerVTable, by
                                        /// contrast, returns the concrete CalibrationMeta
                                        /// serializer type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsCalibrationMetaCompanion__Internal thiz);
                                        /// <summary>
                                        /// Slot 2, the last field of this table, read by the
                                        /// Serializer property.
                                        /// </summary>
                                        private System.IntPtr serializerPtr;
                                        /// <summary>
                                        /// Wraps serializerPtr; like the other properties it builds
                                        /// a new delegate every time it is read.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.CompanionVTable.Func_Serializer Serializer
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.CompanionVTable.Func_Serializer>(this.serializerPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Same shape as the Func_Type delegates of the other
                                        /// tables: no arguments and a raw IntPtr result.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal unsafe delegate IntPtr Func_Type();
                                        /// <summary>
                                        /// Reads typePtr, the first slot, even though this property
                                        /// is declared last.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.CompanionVTable.Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CalibrationMetaVTable.CompanionVTable.Func_Type>(this.typePtr);
                                            }
                                        }

                                    }

                                    /// <summary>
                                    /// A second constructor entry that takes seen1 and a
                                    /// serialization constructor marker around the same eight
                                    /// values as Func_CalibrationMeta_. kotlinx.serialization
                                    /// generates this kind of constructor for deserialization, with
                                    /// seen1 as a bit mask of the properties present in the input.
                                    /// Each string is marshaled as a temporary null-terminated
                                    /// UTF-8 buffer that the marshaler frees after the call, and a
                                    /// null string arrives as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_CalibrationMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                    /// <summary>
                                    /// The plain eight-value constructor. The trailing underscore
                                    /// exists because C# cannot declare two nested delegate types
                                    /// with the same name. strokeMiterLimit travels as a
                                    /// KotlinFloat handle, while strokeWidth is a float passed by
                                    /// value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_CalibrationMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);
                                    /// <summary>
                                    /// The delegate has no optional parameters, so the caller must
                                    /// pass every value, including unchanged ones, along with the
                                    /// receiver. The result is a CalibrationMeta handle separate
                                    /// from thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_Copy(Av2foundationAnnotationsCalibrationMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, KotlinCollectionsList__Internal points);
                                    /// <summary>
                                    /// U1 makes the runtime read a one-byte bool. Default bool
                                    /// marshaling reads a four-byte value, which would pick up
                                    /// stray bytes from the native return.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal unsafe delegate bool Func_Equals(Av2foundationAnnotationsCalibrationMeta__Internal thiz, KotlinAny__Internal other);
                                    /// <summary>
                                    /// Takes a geometry vector handle and returns a CalibrationMeta
                                    /// handle; the receiver is passed as a separate first argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsCalibrationMeta__Internal thiz, Av2foundationGeometryVector__Internal point);
                                    /// <summary>
                                    /// Returns the description as a raw pointer to UTF-8 text. With
                                    /// IntPtr, the marshaler neither converts nor frees the buffer,
                                    /// so the caller reads the text itself.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Get_Description(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a plain float by value; no handle is involved.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_MeasurementInUnits(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a Kotlin list handle, not a managed collection.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns the stroke color as a color-JSON handle, the same
                                    /// type the constructors take for stroke.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a list handle matching the strokeDashArray argument
                                    /// of the constructors.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw UTF-8 pointer, handled the same way as
                                    /// Func_Get_Description.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw UTF-8 pointer, handled the same way as
                                    /// Func_Get_Description.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a KotlinFloat handle rather than a float, matching
                                    /// how the constructors take strokeMiterLimit.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a float by value, unlike the miter limit.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a 32-bit int computed on the native side for the
                                    /// given receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate int Func_HashCode(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a raw pointer to the JSON text; the caller reads it
                                    /// the same way as the other IntPtr string results.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_ToJson(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Raw pointer result, read by the caller like the other text
                                    /// getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_ToString(Av2foundationAnnotationsCalibrationMeta__Internal thiz);
                                    /// <summary>
                                    /// Takes no receiver and returns a raw IntPtr, the same shape
                                    /// as in the nested tables.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate IntPtr Func_Type();
                                    /// <summary>
                                    /// Takes alpha as a float by value and returns a
                                    /// CalibrationMeta handle, so calls can be chained on the
                                    /// result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsCalibrationMeta__Internal thiz, float alpha);
                                    /// <summary>
                                    /// Takes a color handle of the Helpers Color type, not the
                                    /// color-JSON type used by Get_Stroke.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsCalibrationMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// Takes a list handle for the dash pattern and returns a
                                    /// CalibrationMeta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsCalibrationMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                    /// <summary>
                                    /// Takes width as a float by value and returns a
                                    /// CalibrationMeta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsCalibrationMeta__Internal thiz, float width);
                                    /// <summary>
                                    /// Returns the general Meta handle type rather than
                                    /// CalibrationMeta, so a caller needing CalibrationMeta members
                                    /// cannot pass the result to these delegates as it stands.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsMeta__Internal Func_UpdateEnd(Av2foundationAnnotationsCalibrationMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                    /// <summary>
                                    /// Takes a points list handle, the same type Func_Get_Points
                                    /// returns, and returns a CalibrationMeta handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsCalibrationMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsCalibrationMeta__Internal thiz, KotlinCollectionsList__Internal points);
                                    /// <summary>
                                    /// Like Func_UpdateEnd, it returns the general Meta handle
                                    /// type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal unsafe delegate Av2foundationAnnotationsMeta__Internal Func_UpdateStart(Av2foundationAnnotationsCalibrationMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
                                }

                                internal partial struct CloudMetaVTable
                                {
                                    /// <summary>
                                    /// Slot 0 of 56 pointer fields. With 8-byte pointers the
                                    /// table's own pointers span offsets 0 to 440, and the
                                    /// serializer table starts at 448.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    /// <summary>
                                    /// Slot 1; this entry and the next are two separate constructor
                                    /// entries, read by the CloudMeta and CloudMeta_ properties.
                                    /// </summary>
                                    private System.IntPtr cloudMetaPtr;
                                    /// <summary>
                                    /// Slot 2, the underscore-suffixed constructor entry.
                                    /// </summary>
                                    private System.IntPtr cloudMeta_Ptr;
                                    /// <summary>
                                    /// Slot 3 starts the getter pointers, which run through
                                    /// get_WrapPtr at slot 21.
                                    /// </summary>
                                    private System.IntPtr get_ArcSizePtr;
                                    private System.IntPtr get_ContentPtr;
                                    private System.IntPtr get_DescriptionPtr;
                                    private System.IntPtr get_FillPtr;
                                    private System.IntPtr get_FontSizePtr;
                                    private System.IntPtr get_HeightPtr;
                                    private System.IntPtr get_HorizontalAlignPtr;
                                    private System.IntPtr get_LineSpacingPtr;
                                    private System.IntPtr get_StrokePtr;
                                    private System.IntPtr get_StrokeDashArrayPtr;
                                    private System.IntPtr get_StrokeLineCapPtr;
                                    private System.IntPtr get_StrokeLineJoinPtr;
                                    private System.IntPtr get_StrokeMiterLimitPtr;
                                    private System.IntPtr get_StrokeWidthPtr;
                                    private System.IntPtr get_TextFillPtr;
                                    private System.IntPtr get_TextPaddingPtr;
                                    private System.IntPtr get_VerticalAlignPtr;
                                    private System.IntPtr get_WidthPtr;
                                    private System.IntPtr get_WrapPtr;
                                    /// <summary>
                                    /// The component fields follow string order, not numeric order:
                                    /// component1 is slot 22 (offset 176 with 8-byte pointers),
                                    /// then component10 through component19 fill slots 23 to 32.
                                    /// Each occupies one pointer-sized slot in the layout.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr component10;
                                    private System.IntPtr component11;
                                    private System.IntPtr component12;
                                    private System.IntPtr component13;
                                    private System.IntPtr component14;
                                    private System.IntPtr component15;
                                    private System.IntPtr component16;
                                    private System.IntPtr component17;
                                    private System.IntPtr component18;
                                    private System.IntPtr component19;
                                    /// <summary>
                                    /// component2 comes after component19, at slot 33, and
                                    /// component9 ends the run at slot 40. Sorting these
                                    /// numerically would move every one of them to a different
                                    /// offset.
                                    /// </summary>
                                    private System.IntPtr component2;
                                    private System.IntPtr component3;
                                    private System.IntPtr component4;
                                    private System.IntPtr component5;
                                    private System.IntPtr component6;
                                    private System.IntPtr component7;
                                    private System.IntPtr component8;
                                    private System.IntPtr component9;
                                    /// <summary>
                                    /// Slot 41, offset 328 with 8-byte pointers; the remaining
                                    /// entries follow in the order declared.
                                    /// </summary>
                                    private System.IntPtr copyPtr;
                                    private System.IntPtr equalsPtr;
                                    private System.IntPtr hashCodePtr;
                                    private System.IntPtr toJsonPtr;
                                    private System.IntPtr toStringPtr;
                                    /// <summary>
                                    /// Slots 46 to 49 hold the border update entries, in the same
                                    /// order as the CalibrationMeta delegates.
                                    /// </summary>
                                    private System.IntPtr updateBorderAlphaPtr;
                                    private System.IntPtr updateBorderColorPtr;
                                    private System.IntPtr updateBorderDashArrayPtr;
                                    private System.IntPtr updateBorderWidthPtr;
                                    /// <summary>
                                    /// Slots 50 to 55 hold the fill, text and size update entries.
                                    /// </summary>
                                    private System.IntPtr updateFillAlphaPtr;
                                    private System.IntPtr updateFillColorPtr;
                                    private System.IntPtr updateTextPtr;
                                    private System.IntPtr updateTextColorPtr;
                                    private System.IntPtr updateTextSizePtr;
                                    /// <summary>
                                    /// Slot 55, the last pointer field; anything added after it
                                    /// shifts the serializer and companion tables.
                                    /// </summary>
                                    private System.IntPtr updateWidthHeightPtr;
                                    /// <summary>
                                    /// Embedded by value, not by pointer, so its whole size sits
                                    /// inline right after slot 55.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.SerializerVTable serializer;
                                    /// <summary>
                                    /// Follows the serializer table inline, so its offset depends
                                    /// on the serializer table's size.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.CompanionVTable companion;
                                    /// <summary>
                                    /// Converts typePtr on each get; the delegate type's attribute
                                    /// supplies Cdecl.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Type>(this.typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads slot 1 and wraps it as the Func_CloudMeta constructor
                                    /// delegate.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_CloudMeta CloudMeta
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_CloudMeta>(this.cloudMetaPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads slot 2; this is a different native entry from
                                    /// CloudMeta, and swapping the two fields would call the wrong
                                    /// constructor.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_CloudMeta_ CloudMeta_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_CloudMeta_>(this.cloudMeta_Ptr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads slot 3, the first getter pointer.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_ArcSize Get_ArcSize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_ArcSize>(this.get_ArcSizePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_ContentPtr, slot 4, on each get.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Content Get_Content
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Content>(this.get_ContentPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_DescriptionPtr, slot 5.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Description Get_Description
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Description>(this.get_DescriptionPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_FillPtr, slot 6.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Fill Get_Fill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Fill>(this.get_FillPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_FontSizePtr, slot 7.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_FontSize Get_FontSize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_FontSize>(this.get_FontSizePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_HeightPtr, slot 8.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Height Get_Height
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Height>(this.get_HeightPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_HorizontalAlignPtr, slot 9.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_HorizontalAlign Get_HorizontalAlign
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_HorizontalAlign>(this.get_HorizontalAlignPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_LineSpacingPtr, slot 10.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_LineSpacing Get_LineSpacing
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_LineSpacing>(this.get_LineSpacingPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_StrokePtr, slot 11.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Stroke Get_Stroke
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_Stroke>(this.get_StrokePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_StrokeDashArrayPtr, slot 12.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeDashArray Get_StrokeDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeDashArray>(this.get_StrokeDashArrayPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_StrokeLineCapPtr, slot 13.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeLineCap Get_StrokeLineCap
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeLineCap>(this.get_StrokeLineCapPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_StrokeLineJoinPtr, slot 14.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeLineJoin Get_StrokeLineJoin
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeLineJoin>(this.get_StrokeLineJoinPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_StrokeMiterLimitPtr, slot 15.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeMiterLimit Get_StrokeMiterLimit
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeMiterLimit>(this.get_StrokeMiterLimitPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_StrokeWidthPtr, slot 16.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeWidth Get_StrokeWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_StrokeWidth>(this.get_StrokeWidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_TextFillPtr, slot 17.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_TextFill Get_TextFill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_TextFill>(this.get_TextFillPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_TextPaddingPtr, slot 18. Like every property here,
                                    /// a zero pointer in that slot makes the get throw.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_TextPadding Get_TextPadding
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.AnnotationsNamespace.CloudMetaVTable.Func_Get_TextPadding>(this.get_TextPaddingPtr);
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

}
