/*
 * Declares the managed side of calls into a native library that go through tables of function
 * pointers. It has delegate signatures for a review-stamp object, plus structs whose pointer
 * fields become callable delegates when read. The deep nesting of partial structs only groups
 * names and holds no state. C# structs use sequential layout by default, so the order of fields in
 * each table struct is the layout contract with the native table. Each property converts one
 * stored pointer with Marshal.GetDelegateForFunctionPointer on every read. Instance calls pass the
 * object's handle struct first, as thiz, and text results come back as raw nint pointers that the
 * caller must read.
 */
using System;
using System.Runtime.InteropServices;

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
                                internal partial struct ReviewStampMetaVTable
                                {
                                    /// <summary>
                                    /// Cdecl on every delegate here tells the marshaller how to
                                    /// call the native entry point. A mismatch with the native
                                    /// convention corrupts the stack or arguments rather than
                                    /// failing cleanly. The nint result is an unconverted native
                                    /// pointer to the company name text, and nothing in this
                                    /// delegate reads it into a managed string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_CompanyName(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Same shape as the company name getter: the handle goes in
                                    /// and a raw pointer comes out. The caller decides how to read
                                    /// the pointer, so the encoding has to match what the native
                                    /// side writes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns the logo's content type as a raw pointer. The
                                    /// constructors accept this value as a UTF-8 string, so reading
                                    /// the pointer back as UTF-8 keeps the round trip consistent.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_LogoContentType(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// LogoHeight returns the KotlinFloat__Internal wrapper struct,
                                    /// while NaturalHeight returns a plain float. The marshaller
                                    /// reads the return value by its declared type, so changing one
                                    /// shape into the other misreads the result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_LogoHeight(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// The constructors pass logoImageBytes as a UTF-8 string, not
                                    /// as a byte array. Any binary logo data therefore has to be
                                    /// encoded as text before it crosses, and this getter hands
                                    /// back that text as a pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_LogoImageBytes(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Width counterpart of the logo height getter, returning the
                                    /// same wrapper struct instead of a raw float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_LogoWidth(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// NaturalHeight and NaturalWidth return plain floats. They
                                    /// match the constructors, where these values are plain float
                                    /// parameters and not the wrapper type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_NaturalHeight(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_NaturalWidth(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns the notes text as a raw pointer. The constructors
                                    /// take notes as a UTF-8 string, and a null managed string
                                    /// there is marshalled as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Notes(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// NotesHeight uses the float wrapper, like the logo sizes, and
                                    /// not a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_NotesHeight(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns the review text as a raw pointer. This is separate
                                    /// from ReviewTextFill, which carries that text's color as a
                                    /// handle struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_ReviewText(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a color handle struct by value. The struct is only a
                                    /// handle, so the color's parts have to be read through that
                                    /// type's own calls.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_ReviewTextFill(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// ReviewedBy and ReviewedOn both come back as raw text
                                    /// pointers. ReviewedOn is declared as text, not as a date
                                    /// type, so no date conversion happens in this layer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_ReviewedBy(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_ReviewedOn(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Scale is a plain float that is passed through unchanged, and
                                    /// this layer checks no range.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Scale(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Stroke returns the same color handle type as TextFill and
                                    /// ReviewTextFill. The three are told apart only by which
                                    /// native slot is called.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Returns a list handle and not a managed array. The dash
                                    /// lengths have to be read through the list handle's own calls.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Line cap and line join come back as text pointers, so they
                                    /// are strings on the native side, not numeric codes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// MiterLimit uses the float wrapper struct, unlike StrokeWidth
                                    /// just below, which is a plain float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// The hash code is returned as a plain int straight from the
                                    /// native object, with no pointer to read.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Has the constructor shape used by kotlinx.serialization:
                                    /// seen1 is a bit mask of the fields that were present, and the
                                    /// marker goes last to set this overload apart. Only position
                                    /// and type decide which native argument each value fills, so
                                    /// the order must match the native export exactly. Each string
                                    /// is marshalled into a temporary null-terminated UTF-8 buffer
                                    /// that lives only for the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_ReviewStampMeta(
                                        int seen1,
                                        float naturalHeight,
                                        float naturalWidth,
                                        float scale,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string companyName,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewText,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal reviewTextFill,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewedBy,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewedOn,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string notes,
                                        KotlinFloat__Internal notesHeight,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string logoImageBytes,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string logoContentType,
                                        KotlinFloat__Internal logoHeight,
                                        KotlinFloat__Internal logoWidth,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal textFill,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string description,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin,
                                        KotlinFloat__Internal strokeMiterLimit,
                                        KotlinCollectionsList__Internal strokeDashArray,
                                        float strokeWidth,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                                        KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
                                        );
                                    /// <summary>
                                    /// Takes the same fields in the same order as the serialization
                                    /// constructor, minus seen1 and the marker. The trailing
                                    /// underscore in its name is all that separates the two
                                    /// delegate types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_ReviewStampMeta_(
                                        float naturalHeight,
                                        float naturalWidth,
                                        float scale,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string companyName,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewText,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal reviewTextFill,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewedBy,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string reviewedOn,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string notes,
                                        KotlinFloat__Internal notesHeight,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string logoImageBytes,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string logoContentType,
                                        KotlinFloat__Internal logoHeight,
                                        KotlinFloat__Internal logoWidth,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal textFill,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string description,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin,
                                        KotlinFloat__Internal strokeMiterLimit,
                                        KotlinCollectionsList__Internal strokeDashArray,
                                        float strokeWidth,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal stroke
                                        );
                                    /// <summary>
                                    /// ToJson and ToString both return raw pointers to text.
                                    /// Reading them into managed strings is up to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationAnnotationsReviewStampMeta__Internal thiz);
                                    /// <summary>
                                    /// Takes no object handle, so it can be called before any
                                    /// instance exists. Its nint result is an opaque pointer that
                                    /// this file passes on unread.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// Returns a ReviewStampMeta handle instead of void, so callers
                                    /// take the updated object from the return value. The alpha
                                    /// value is passed through with no range check on this side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsReviewStampMeta__Internal thiz, float alpha);
                                    /// <summary>
                                    /// The argument is an Av2foundationHelpersColor__Internal
                                    /// handle. That is a different type from the
                                    /// AnnotationColorJson handle that Get_Stroke returns, so a
                                    /// stroke value read back cannot be passed straight in here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsReviewStampMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    /// <summary>
                                    /// The new dash pattern goes in as a list handle. Callers must
                                    /// build or obtain a native list first, because a managed array
                                    /// does not fit this parameter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsReviewStampMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
                                    /// <summary>
                                    /// Width goes in as a plain float with no checks here. The
                                    /// result is again the returned handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsReviewStampMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsReviewStampMeta__Internal thiz, float width);
                                }
                                /// <summary>
                                /// A three-slot table for objects that can update or remove a
                                /// single point by index. Unlike the partial table structs, its
                                /// delegate types are declared inside it, next to the properties
                                /// that use them.
                                /// </summary>
                                internal struct SinglePointUpdatableVTable
                                {
                                    /// <summary>
                                    /// Position in the struct decides which native slot each field
                                    /// reads. The order type, remove, update has to stay as it is,
                                    /// because reordering shifts every slot.
                                    /// </summary>
                                    private nint typePtr;
                                    private nint removePointPtr;
                                    private nint updatePointPtr;

                                    /// <summary>
                                    /// Each read builds a delegate from typePtr. If the slot is
                                    /// zero, GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException, so an unfilled slot shows up when it
                                    /// is accessed, not when the table is read.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Every access repeats the pointer-to-delegate conversion.
                                    /// Code that calls RemovePoint in a loop can read the property
                                    /// once and keep the delegate.
                                    /// </summary>
                                    public Func_RemovePoint RemovePoint
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_RemovePoint>(removePointPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Built the same way as RemovePoint, from updatePointPtr. The
                                    /// signature comes from Func_UpdatePoint below.
                                    /// </summary>
                                    public Func_UpdatePoint UpdatePoint
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdatePoint>(updatePointPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns the general Meta handle and not a
                                    /// SinglePointUpdatable, so callers that need the narrower type
                                    /// must convert the result. The int index is not range-checked
                                    /// on the managed side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_RemovePoint(Av2foundationAnnotationsSinglePointUpdatable__Internal thiz, int index);
                                    /// <summary>
                                    /// Like ReviewStampMetaVTable's Func_Type, this takes no
                                    /// instance and yields an opaque pointer. It is a separate
                                    /// nested type, so the two are not interchangeable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    /// <summary>
                                    /// The argument order is handle, then the Vector handle for the
                                    /// point, then the index. Swapping point and index would not
                                    /// compile, but reordering the delegate's parameters would
                                    /// misroute the native arguments.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdatePoint(Av2foundationAnnotationsSinglePointUpdatable__Internal thiz, Av2foundationGeometryVector__Internal point, int index);
                                }
                                internal partial struct StampMetaVTable
                                {
                                    /// <summary>
                                    /// The table for stamp metadata. Its slots run type, two
                                    /// constructors, the getters, the componentN slots, the copy,
                                    /// equality and text slots, then the update slots. Each field's
                                    /// offset must match the native table.
                                    /// </summary>
                                    private nint typePtr;
                                    /// <summary>
                                    /// stampMetaPtr and stampMeta_Ptr back the two constructor
                                    /// delegates. The trailing underscore again marks the second
                                    /// overload.
                                    /// </summary>
                                    private nint stampMetaPtr;
                                    private nint stampMeta_Ptr;
                                    /// <summary>
                                    /// The get_ slots run alphabetically from Content to Wrap.
                                    /// Their position, not their name, decides which native getter
                                    /// each one calls.
                                    /// </summary>
                                    private nint get_ContentPtr;
                                    private nint get_DescriptionPtr;
                                    private nint get_FillPtr;
                                    private nint get_FontSizePtr;
                                    private nint get_HeightPtr;
                                    private nint get_HorizontalAlignPtr;
                                    private nint get_LineSpacingPtr;
                                    private nint get_RxPtr;
                                    private nint get_RyPtr;
                                    private nint get_ShapePtr;
                                    private nint get_StrokePtr;
                                    private nint get_StrokeDashArrayPtr;
                                    private nint get_StrokeLineCapPtr;
                                    private nint get_StrokeLineJoinPtr;
                                    private nint get_StrokeMiterLimitPtr;
                                    private nint get_StrokeWidthPtr;
                                    private nint get_TextFillPtr;
                                    private nint get_TextPaddingPtr;
                                    private nint get_VerticalAlignPtr;
                                    private nint get_WidthPtr;
                                    private nint get_WrapPtr;
                                    /// <summary>
                                    /// The component slots are in text order: 1, 10 to 19, 2, 20,
                                    /// 21, then 3 to 9. Sorting them numerically would point each
                                    /// slot at the wrong native function. These names have no Ptr
                                    /// suffix, unlike the fields around them.
                                    /// </summary>
                                    private nint component1;
                                    private nint component10;
                                    private nint component11;
                                    private nint component12;
                                    private nint component13;
                                    private nint component14;
                                    private nint component15;
                                    private nint component16;
                                    private nint component17;
                                    private nint component18;
                                    private nint component19;
                                    private nint component2;
                                    private nint component20;
                                    private nint component21;
                                    private nint component3;
                                    private nint component4;
                                    private nint component5;
                                    private nint component6;
                                    private nint component7;
                                    private nint component8;
                                    private nint component9;
                                    /// <summary>
                                    /// Copy, equality, hash, JSON and string slots come right after
                                    /// the components, in this fixed order.
                                    /// </summary>
                                    private nint copyPtr;
                                    private nint equalsPtr;
                                    private nint hashCodePtr;
                                    private nint toJsonPtr;
                                    private nint toStringPtr;
                                    /// <summary>
                                    /// The update slots close the pointer list. The embedded
                                    /// serializer table starts right after updateWidthHeightPtr.
                                    /// </summary>
                                    private nint updateBorderAlphaPtr;
                                    private nint updateBorderColorPtr;
                                    private nint updateBorderDashArrayPtr;
                                    private nint updateBorderWidthPtr;
                                    private nint updateFillAlphaPtr;
                                    private nint updateFillColorPtr;
                                    private nint updateTextPtr;
                                    private nint updateTextColorPtr;
                                    private nint updateTextSizePtr;
                                    private nint updateWidthHeightPtr;
                                    /// <summary>
                                    /// Embedded by value, not by pointer, so its fields continue
                                    /// this struct's layout. Any change to its size moves the
                                    /// companion's offset.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    /// <summary>
                                    /// The companion table comes last, after all of the
                                    /// serializer's fields.
                                    /// </summary>
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// Converts typePtr on each read, and a zero slot throws when
                                    /// the property is accessed.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The first constructor slot, matching stampMetaPtr. Which
                                    /// native constructor shape sits behind each of the two is set
                                    /// by their Func_ delegate types.
                                    /// </summary>
                                    public Func_StampMeta StampMeta
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_StampMeta>(stampMetaPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The second constructor slot, read from stampMeta_Ptr.
                                    /// Picking the wrong one of the two properties calls the other
                                    /// native overload with a mismatched argument list.
                                    /// </summary>
                                    public Func_StampMeta_ StampMeta_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_StampMeta_>(stampMeta_Ptr);
                                        }
                                    }

                                    /// <summary>
                                    /// Each getter property below wraps exactly one get_ field of
                                    /// the same name. A new getter needs both a field placed at the
                                    /// right offset and a matching property.
                                    /// </summary>
                                    public Func_Get_Content Get_Content
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Content>(get_ContentPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Description is read from its own slot, separate from the
                                    /// ReviewStampMeta description getter declared above.
                                    /// </summary>
                                    public Func_Get_Description Get_Description
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Fill is the shape's fill, read from get_FillPtr, and is
                                    /// distinct from TextFill further down.
                                    /// </summary>
                                    public Func_Get_Fill Get_Fill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                        }
                                    }

                                    public Func_Get_FontSize Get_FontSize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_FontSize>(get_FontSizePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Height and Width are separate slots, even though a single
                                    /// update slot, updateWidthHeightPtr, writes both.
                                    /// </summary>
                                    public Func_Get_Height Get_Height
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                        }
                                    }

                                    public Func_Get_HorizontalAlign Get_HorizontalAlign
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);
                                        }
                                    }

                                    public Func_Get_LineSpacing Get_LineSpacing
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_LineSpacing>(get_LineSpacingPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Rx and Ry are adjacent slots for two separate values.
                                    /// Swapping their fields would silently exchange the two
                                    /// results.
                                    /// </summary>
                                    public Func_Get_Rx Get_Rx
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Rx>(get_RxPtr);
                                        }
                                    }

                                    public Func_Get_Ry Get_Ry
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Ry>(get_RyPtr);
                                        }
                                    }

                                    public Func_Get_Shape Get_Shape
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Shape>(get_ShapePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads get_StrokePtr, the start of the stroke group, which
                                    /// runs on to StrokeWidth in the same order as the fields.
                                    /// </summary>
                                    public Func_Get_Stroke Get_Stroke
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The dash array getter's delegate type is declared on this
                                    /// table, separate from the ReviewStampMeta one with the same
                                    /// name.
                                    /// </summary>
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                        }
                                    }

                                    public Func_Get_StrokeLineCap Get_StrokeLineCap
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                        }
                                    }

                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the miter-limit slot. Like the others, this property
                                    /// only converts the pointer and does no conversion of values.
                                    /// </summary>
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Built from get_StrokeWidthPtr on each access, with no
                                    /// caching in the struct.
                                    /// </summary>
                                    public Func_Get_StrokeWidth Get_StrokeWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The last getter wrapper shown here. It reads
                                    /// get_TextFillPtr, which sits just before the text padding and
                                    /// alignment slots in the layout.
                                    /// </summary>
                                    public Func_Get_TextFill Get_TextFill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextFill>(get_TextFillPtr);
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
