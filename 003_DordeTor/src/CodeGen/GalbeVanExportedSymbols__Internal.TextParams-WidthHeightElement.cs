/*
 * Gives managed code typed access to native functions for a text-parameters type, a
 * vertical-alignment enumeration and a width/height element. Each table struct stores raw function
 * pointers as nint fields. Each pointer is exposed through a property that turns it into a typed
 * Cdecl delegate with Marshal.GetDelegateForFunctionPointer every time the property is read.
 * Instance delegates take the object handle as their first argument, thiz. Companion delegates
 * take a companion handle, which a no-argument Instance function returns, so a caller gets that
 * handle first. Strings go in as UTF-8 but come back as raw nint values, and booleans cross as
 * single bytes.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    using int32_t = System.Int32;
    using int64_t = System.Int64;
    using uint32_t = System.UInt32;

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
                            internal partial struct TextParamsVTable
                            {
                                internal partial struct CompanionVTable
                                {
                                    /// <summary>
                                    /// The stored pointer is converted into a delegate anew on
                                    /// every read, so a caller making repeated calls can keep the
                                    /// returned delegate. GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException when the pointer is zero, so reading
                                    /// this before the pointer field holds an address fails. The
                                    /// delegate returns an nint rather than a string, and reading
                                    /// the text it refers to is left to the caller.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultContent Get_DefaultContent => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultContent>(get_DefaultContentPtr);

                                    /// <summary>
                                    /// The fill color comes back by value as the color handle
                                    /// struct, not as separate channel numbers. The same conversion
                                    /// rules apply as for the content getter above.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultFillColor Get_DefaultFillColor => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultFillColor>(get_DefaultFillColorPtr);

                                    /// <summary>
                                    /// Yields the default font size as a 32-bit float, passed
                                    /// straight through with no conversion.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultFontSize Get_DefaultFontSize => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultFontSize>(get_DefaultFontSizePtr);

                                    /// <summary>
                                    /// The returned alignment is a handle struct, so comparing or
                                    /// naming it goes through that type's own functions, such as
                                    /// VerticalAlignmentVTable.Get_Value for the vertical kind.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultHorizontalAlignment Get_DefaultHorizontalAlignment => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultHorizontalAlignment>(get_DefaultHorizontalAlignmentPtr);

                                    /// <summary>
                                    /// Returns a plain float for the default line spacing.
                                    /// TextParams instances can later change their own spacing
                                    /// through Func_Set_LineSpacing.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultLineSpacing Get_DefaultLineSpacing => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultLineSpacing>(get_DefaultLineSpacingPtr);

                                    /// <summary>
                                    /// The padding comes back as a list handle, not a managed
                                    /// array, so its elements must be read through the list type's
                                    /// own functions.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultTextPadding Get_DefaultTextPadding => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultTextPadding>(get_DefaultTextPaddingPtr);

                                    /// <summary>
                                    /// Mirrors Get_DefaultHorizontalAlignment but returns a
                                    /// vertical-alignment handle, one of the values that the Top,
                                    /// Middle and Bottom getters further down also produce.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultVerticalAlignment Get_DefaultVerticalAlignment => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultVerticalAlignment>(get_DefaultVerticalAlignmentPtr);

                                    /// <summary>
                                    /// The delegate behind this marshals its bool result as one
                                    /// byte, so it reads correctly only if the native side returns
                                    /// a single-byte boolean.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultWrap Get_DefaultWrap => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_DefaultWrap>(get_DefaultWrapPtr);

                                    /// <summary>
                                    /// Shares its delegate shape with Get_DefaultFillColor, the
                                    /// companion handle in and a color handle out, but reads a
                                    /// separate native entry.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_MeasurementsTextBackgroundColor Get_MeasurementsTextBackgroundColor => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_MeasurementsTextBackgroundColor>(get_MeasurementsTextBackgroundColorPtr);

                                    /// <summary>
                                    /// Returns a float border radius for measurement text; the
                                    /// delegate takes only the companion handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_MeasurementsTextBorderRadius Get_MeasurementsTextBorderRadius => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_MeasurementsTextBorderRadius>(get_MeasurementsTextBorderRadiusPtr);

                                    /// <summary>
                                    /// Like Get_DefaultTextPadding, this hands back a list handle
                                    /// whose items the caller reads through the list type's
                                    /// functions.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_SizeOptions Get_SizeOptions => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_Get_SizeOptions>(get_SizeOptionsPtr);

                                    /// <summary>
                                    /// Unlike the getters above, the delegate behind this takes two
                                    /// values besides the companion handle, a type handle and a
                                    /// color handle. It returns a fresh text-params handle built
                                    /// from them.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_InitialTextParamsFor InitialTextParamsFor => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.TextParamsVTable.CompanionVTable.Func_InitialTextParamsFor>(initialTextParamsForPtr);

                                    /// <summary>
                                    /// The content is returned as a raw pointer-sized value. The
                                    /// marshaller does not turn it into a managed string, so the
                                    /// caller must read it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_DefaultContent(Av2foundationTextParamsCompanion__Internal thiz);

                                    /// <summary>
                                    /// Color handle returned by value; the only argument is the
                                    /// companion handle that Func_Instance yields.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_Get_DefaultFillColor(Av2foundationTextParamsCompanion__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_DefaultFontSize(Av2foundationTextParamsCompanion__Internal thiz);

                                    /// <summary>
                                    /// Returns the alignment as a handle struct rather than an
                                    /// integer code.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHorizontalAlignment__Internal Func_Get_DefaultHorizontalAlignment(Av2foundationTextParamsCompanion__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_DefaultLineSpacing(Av2foundationTextParamsCompanion__Internal thiz);

                                    /// <summary>
                                    /// The list handle is returned by value; reading its elements
                                    /// needs the list type's own functions.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_DefaultTextPadding(Av2foundationTextParamsCompanion__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationVerticalAlignment__Internal Func_Get_DefaultVerticalAlignment(Av2foundationTextParamsCompanion__Internal thiz);

                                    /// <summary>
                                    /// UnmanagedType.U1 makes the marshaller read one byte for the
                                    /// result instead of the default four-byte Win32 BOOL; removing
                                    /// it would read three extra bytes of whatever the register
                                    /// holds.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Get_DefaultWrap(Av2foundationTextParamsCompanion__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_Get_MeasurementsTextBackgroundColor(Av2foundationTextParamsCompanion__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_MeasurementsTextBorderRadius(Av2foundationTextParamsCompanion__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_SizeOptions(Av2foundationTextParamsCompanion__Internal thiz);

                                    /// <summary>
                                    /// Arguments are positional under Cdecl, so type must stay
                                    /// before color to line up with the native signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationTextParams__Internal Func_InitialTextParamsFor(Av2foundationTextParamsCompanion__Internal thiz, Av2foundationIxnorenType__Internal type, Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Takes no arguments and returns the companion handle. Every
                                    /// other companion delegate here needs that handle as its thiz
                                    /// argument, so this is called first.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationTextParamsCompanion__Internal Func_Instance();

                                    /// <summary>
                                    /// Returns a raw pointer-sized value identifying the
                                    /// companion's type; nothing here interprets it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Produces a new text-params handle from an existing one plus all
                                /// eight field values, in the same order as Func_TextParams. The
                                /// content string is marshalled to a null-terminated UTF-8 buffer
                                /// that lasts only for the call. wrap crosses as one byte.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationTextParams__Internal Func_Copy(Av2foundationTextParams__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, float fontSize, Av2foundationHelpersColor__Internal fill, Av2foundationVerticalAlignment__Internal verticalAlign, Av2foundationHorizontalAlignment__Internal horizontalAlign, [MarshalAs(UnmanagedType.U1)] bool wrap, float lineSpacing, KotlinCollectionsList__Internal textPadding);

                                /// <summary>
                                /// The other argument is typed as the general any-object handle, so
                                /// any object handle can be compared, not just text params. The
                                /// result is a one-byte boolean.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Equals(Av2foundationTextParams__Internal thiz, KotlinAny__Internal other);

                                /// <summary>
                                /// As with the companion's default content, the text comes back as
                                /// an nint that the caller must read itself.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_Content(Av2foundationTextParams__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Get_Fill(Av2foundationTextParams__Internal thiz);

                                /// <summary>
                                /// Reads the instance's font size; all the Get_ delegates here take
                                /// only the instance handle.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_FontSize(Av2foundationTextParams__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationHorizontalAlignment__Internal Func_Get_HorizontalAlign(Av2foundationTextParams__Internal thiz);

                                /// <summary>
                                /// Pairs with Func_Set_LineSpacing below, the only setter among
                                /// these delegates, so line spacing is the one field that can be
                                /// changed in place rather than through Func_Copy.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_LineSpacing(Av2foundationTextParams__Internal thiz);

                                /// <summary>
                                /// Returns the instance's padding as a list handle, the same type
                                /// that Func_Copy and Func_TextParams accept as textPadding.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding(Av2foundationTextParams__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationVerticalAlignment__Internal Func_Get_VerticalAlign(Av2foundationTextParams__Internal thiz);

                                /// <summary>
                                /// Single-byte boolean result, matching how wrap is passed in to
                                /// Func_Copy and Func_TextParams.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                [return: MarshalAs(UnmanagedType.U1)]
                                internal delegate bool Func_Get_Wrap(Av2foundationTextParams__Internal thiz);

                                /// <summary>
                                /// int32_t is the file's alias for System.Int32, so this returns a
                                /// plain 32-bit hash.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate int32_t Func_HashCode(Av2foundationTextParams__Internal thiz);

                                /// <summary>
                                /// Returns nothing; the new spacing is written into the native
                                /// object behind thiz, so every holder of that handle sees the
                                /// change.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate void Func_Set_LineSpacing(Av2foundationTextParams__Internal thiz, float set);

                                /// <summary>
                                /// Builds a text-params handle from scratch with no receiver. Its
                                /// eight parameters match the tail of Func_Copy one for one, so
                                /// both delegates must be changed together if the native signature
                                /// changes.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationTextParams__Internal Func_TextParams([MarshalAs(UnmanagedType.LPUTF8Str)] string content, float fontSize, Av2foundationHelpersColor__Internal fill, Av2foundationVerticalAlignment__Internal verticalAlign, Av2foundationHorizontalAlignment__Internal horizontalAlign, [MarshalAs(UnmanagedType.U1)] bool wrap, float lineSpacing, KotlinCollectionsList__Internal textPadding);

                                /// <summary>
                                /// The string form is returned as an nint rather than a marshalled
                                /// string, like the content getters.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_ToString(Av2foundationTextParams__Internal thiz);

                                /// <summary>
                                /// Takes the instance and a surface-context handle and returns a
                                /// text-params handle; the delegate does not show whether that is a
                                /// new object or the same one.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationTextParams__Internal Func_Transform(Av2foundationTextParams__Internal thiz, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext);

                                /// <summary>
                                /// Same shape as the companion's Func_Type: no arguments,
                                /// pointer-sized result.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Structs default to sequential layout and the nested structs sit
                            /// inline, so this table is eight consecutive pointers. On a 64-bit
                            /// process typePtr is at offset 0, get_ValuePtr at 8, top at 16, middle
                            /// at 24, bottom at 32, and the companion's three pointers at 40, 48
                            /// and 56, for 64 bytes in all; on 32-bit every offset halves.
                            /// Reordering any field moves those offsets.
                            /// </summary>
                            internal struct VerticalAlignmentVTable
                            {
                                /// <summary>
                                /// First slot; read through the Type property below.
                                /// </summary>
                                private nint typePtr;

                                /// <summary>
                                /// Second slot, behind Get_Value, which needs an alignment handle
                                /// as its argument.
                                /// </summary>
                                private nint get_ValuePtr;

                                /// <summary>
                                /// Embedded by value, so its single getPtr takes the third pointer
                                /// slot rather than being stored through a reference.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.TopNamespace top;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.MiddleNamespace middle;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.BottomNamespace bottom;

                                /// <summary>
                                /// The companion's typePtr, instancePtr and fromNamePtr follow
                                /// bottom directly and fill the last three slots.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.CompanionVTable companion;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.Func_Type>(typePtr);

                                /// <summary>
                                /// Turns get_ValuePtr into a delegate on each read; a zero pointer
                                /// makes GetDelegateForFunctionPointer throw ArgumentNullException.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.Func_Get_Value>(get_ValuePtr);

                                /// <summary>
                                /// Holds the single entry for one alignment value; its Get takes no
                                /// arguments, so no companion or instance handle is needed to
                                /// obtain it.
                                /// </summary>
                                internal struct TopNamespace
                                {
                                    private nint getPtr;

                                    /// <summary>
                                    /// Converted on every read like the other properties; calling
                                    /// the result returns an alignment handle.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.TopNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.TopNamespace.Func_Get>(getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationVerticalAlignment__Internal Func_Get();
                                }

                                /// <summary>
                                /// Same one-pointer shape as TopNamespace, occupying the slot
                                /// directly after it.
                                /// </summary>
                                internal struct MiddleNamespace
                                {
                                    private nint getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.MiddleNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.MiddleNamespace.Func_Get>(getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationVerticalAlignment__Internal Func_Get();
                                }

                                /// <summary>
                                /// Last of the three value entries; its pointer sits just before
                                /// the companion's fields.
                                /// </summary>
                                internal struct BottomNamespace
                                {
                                    private nint getPtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.BottomNamespace.Func_Get Get => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.BottomNamespace.Func_Get>(getPtr);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationVerticalAlignment__Internal Func_Get();
                                }

                                /// <summary>
                                /// Three pointers whose order typePtr, instancePtr, fromNamePtr
                                /// fixes their relative offsets of 0, 8 and 16 bytes on 64-bit
                                /// inside the outer table.
                                /// </summary>
                                internal struct CompanionVTable
                                {
                                    private nint typePtr;

                                    private nint instancePtr;

                                    /// <summary>
                                    /// Third companion slot, behind FromName; that call needs the
                                    /// handle that Instance returns.
                                    /// </summary>
                                    private nint fromNamePtr;

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.CompanionVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.CompanionVTable.Func_Type>(typePtr);

                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.CompanionVTable.Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.CompanionVTable.Func_Instance>(instancePtr);

                                    /// <summary>
                                    /// To look up a value by name, call Instance first for the
                                    /// companion handle, then pass it here with the name.
                                    /// </summary>
                                    public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.CompanionVTable.Func_FromName FromName => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.VerticalAlignmentVTable.CompanionVTable.Func_FromName>(fromNamePtr);

                                    /// <summary>
                                    /// The name is marshalled to a null-terminated UTF-8 buffer for
                                    /// the duration of the call; a null string goes across as a
                                    /// null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationVerticalAlignment__Internal Func_FromName(Av2foundationVerticalAlignmentCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);

                                    /// <summary>
                                    /// Takes no arguments and returns the companion handle that
                                    /// FromName requires as its first argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationVerticalAlignmentCompanion__Internal Func_Instance();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                }

                                /// <summary>
                                /// Takes an alignment handle, for example one obtained from
                                /// top.Get, and returns a raw pointer-sized value that the
                                /// marshaller does not convert.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Get_Value(Av2foundationVerticalAlignment__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }

                            /// <summary>
                            /// Three pointer slots in sequential layout: typePtr at 0,
                            /// get_HeightPtr at 8 and get_WidthPtr at 16 on 64-bit. Height precedes
                            /// width in memory even though the names suggest the reverse.
                            /// </summary>
                            internal struct WidthHeightElementVTable
                            {
                                private nint typePtr;

                                /// <summary>
                                /// Second slot; swapping it with get_WidthPtr would make Get_Height
                                /// call the width function.
                                /// </summary>
                                private nint get_HeightPtr;

                                private nint get_WidthPtr;

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.WidthHeightElementVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.WidthHeightElementVTable.Func_Type>(typePtr);

                                /// <summary>
                                /// Each read wraps get_HeightPtr in a new delegate; a zero pointer
                                /// throws ArgumentNullException.
                                /// </summary>
                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.WidthHeightElementVTable.Func_Get_Height Get_Height => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.WidthHeightElementVTable.Func_Get_Height>(get_HeightPtr);

                                public GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.WidthHeightElementVTable.Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.WidthHeightElementVTable.Func_Get_Width>(get_WidthPtr);

                                /// <summary>
                                /// Takes the element handle and returns its height as a 32-bit
                                /// float.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Height(Av2foundationWidthHeightElement__Internal thiz);

                                /// <summary>
                                /// Same shape as Func_Get_Height but bound to get_WidthPtr through
                                /// Get_Width.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Width(Av2foundationWidthHeightElement__Internal thiz);

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate nint Func_Type();
                            }
                        }
                    }
                }
            }
        }
    }
}
