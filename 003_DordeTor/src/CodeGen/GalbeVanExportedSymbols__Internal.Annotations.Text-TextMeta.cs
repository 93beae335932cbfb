/*
 * Maps tables of native function pointers for annotation text objects onto managed structs, and
 * turns each pointer into a callable delegate when asked. Each table is a struct whose IntPtr
 * fields sit in declaration order, so a struct read from native memory lines up slot by slot with
 * the exported table. A property getter passes its pointer field to
 * Marshal.GetDelegateForFunctionPointer with a delegate type marked Cdecl. The caller then invokes
 * that delegate, usually passing the object handle as thiz. The getters only read the tables and
 * never write to them, and the nested partial structs only group the tables by namespace.
 */
namespace CodeGen
{
    using System;
    using System.Runtime.InteropServices;
    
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
                                internal partial struct TextVTable
                                {
                                    /// <summary>
                                    /// Builds a delegate from get_HorizontalAlignPtr on every read
                                    /// instead of storing one, so a caller that calls it in a loop
                                    /// can keep the returned delegate. If the slot holds
                                    /// IntPtr.Zero, GetDelegateForFunctionPointer throws
                                    /// ArgumentNullException here, before any native code runs.
                                    /// </summary>
                                    public Func_Get_HorizontalAlign Get_HorizontalAlign
                                    {
                                        get
                                        {
                                            // The generic overload ties the pointer to the
                                            // Func_Get_HorizontalAlign signature. Nothing checks
                                            // that the native function really has that shape, so a
                                            // wrong delegate type compiles and fails only when it
                                            // is invoked.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Cdecl has to match the calling convention of the native
                                    /// export. On 32-bit x86 a mismatch leaves the stack unbalanced
                                    /// after each call. The return is a raw IntPtr, so the
                                    /// marshaller converts and frees nothing, and the caller
                                    /// decides how to read what it points to.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_HorizontalAlign(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same pattern as Get_HorizontalAlign, but it reads
                                    /// get_LineSpacingPtr. A zero slot throws when the property is
                                    /// read, not when the delegate is called.
                                    /// </summary>
                                    public Func_Get_LineSpacing Get_LineSpacing
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_LineSpacing>(get_LineSpacingPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Returns a KotlinFloat__Internal value instead of a plain
                                    /// System.Single, so the line spacing comes back inside that
                                    /// struct. UpdateTextSize, by contrast, takes a bare Single.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_LineSpacing(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Turns get_TextFillPtr into a Func_Get_TextFill. The delegate
                                    /// takes only the receiver handle.
                                    /// </summary>
                                    public Func_Get_TextFill Get_TextFill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextFill>(get_TextFillPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The color result comes back by value as an
                                    /// Av2foundationAnnotationsAnnotationColorJson__Internal
                                    /// struct. Its layout has to match what the native function
                                    /// returns, or the fields are misread without any error.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Turns get_TextPaddingPtr into a Func_Get_TextPadding.
                                    /// </summary>
                                    public Func_Get_TextPadding Get_TextPadding
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextPadding>(get_TextPaddingPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Padding comes back as a KotlinCollectionsList__Internal list
                                    /// handle, not a managed array. Reading its elements takes
                                    /// further calls through that list type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Turns get_TextParamsPtr into a Func_Get_TextParams, which
                                    /// returns an Av2foundationTextParams__Internal handle.
                                    /// </summary>
                                    public Func_Get_TextParams Get_TextParams
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextParams>(get_TextParamsPtr);
                                        }
                                    }
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationTextParams__Internal Func_Get_TextParams(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Turns get_VerticalAlignPtr into a Func_Get_VerticalAlign.
                                    /// Like horizontal alignment, the result is a raw IntPtr.
                                    /// </summary>
                                    public Func_Get_VerticalAlign Get_VerticalAlign
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);
                                        }
                                    }
                                    
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_VerticalAlign(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Turns get_WrapPtr into a Func_Get_Wrap.
                                    /// </summary>
                                    public Func_Get_Wrap Get_Wrap
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The wrap flag comes back as a KotlinBoolean__Internal value,
                                    /// not a C# bool. The bool marshalling rules do not apply, so
                                    /// the struct must be unwrapped explicitly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinBoolean__Internal Func_Get_Wrap(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Turns updateTextPtr into a Func_UpdateText. This is one of
                                    /// three update entry points here that take the receiver plus a
                                    /// new value.
                                    /// </summary>
                                    public Func_UpdateText UpdateText
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateText>(updateTextPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// LPUTF8Str makes the marshaller copy the managed string into
                                    /// a null-terminated UTF-8 buffer that lasts only for the call,
                                    /// and a null string arrives as a null pointer. For example,
                                    /// "é" is sent as the two bytes 0xC3 0xA9 plus the terminator.
                                    /// The native side must not keep the pointer after it returns.
                                    /// The result is a Text handle, and the code does not promise
                                    /// that it equals thiz, so callers should keep the returned
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsText__Internal Func_UpdateText(Av2foundationAnnotationsText__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] string text);
                                    
                                    /// <summary>
                                    /// Turns updateTextColorPtr into a Func_UpdateTextColor.
                                    /// </summary>
                                    public Func_UpdateTextColor UpdateTextColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The color is passed by value as an
                                    /// Av2foundationHelpersColor__Internal struct, which is a
                                    /// different type from the AnnotationColorJson returned by
                                    /// Get_TextFill. The two are not interchangeable even though
                                    /// both describe color.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsText__Internal Func_UpdateTextColor(Av2foundationAnnotationsText__Internal thiz, Av2foundationHelpersColor__Internal color);
                                    
                                    /// <summary>
                                    /// Turns updateTextSizePtr into a Func_UpdateTextSize.
                                    /// </summary>
                                    public Func_UpdateTextSize UpdateTextSize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// The size crosses as a raw 32-bit float, so 12.5f reaches
                                    /// native code bit for bit as 12.5. The caller receives a new
                                    /// Text handle as the result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsText__Internal Func_UpdateTextSize(Av2foundationAnnotationsText__Internal thiz, System.Single size);
                                    
                                    /// <summary>
                                    /// This delegate type has no matching property in TextVTable.
                                    /// Its result is a raw IntPtr, the same as the horizontal and
                                    /// vertical alignment getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Get_Content(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Same return struct as Func_Get_TextFill, but it is a
                                    /// separate delegate type, and delegate types with the same
                                    /// signature still cannot be assigned to each other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Returns the same KotlinFloat__Internal wrapper as
                                    /// Func_Get_LineSpacing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_FontSize(Av2foundationAnnotationsText__Internal thiz);
                                    
                                    /// <summary>
                                    /// Takes no receiver, so it is invoked without any object
                                    /// handle. This Func_Type belongs to TextVTable and is a
                                    /// different type from the Func_Type nested in TextMetaVTable,
                                    /// even though their signatures match.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }
                                
                                internal partial struct TextMetaVTable
                                {
                                    /// <summary>
                                    /// First slot of the table. A struct gets sequential layout by
                                    /// default, so declaration order is the binary layout. Moving,
                                    /// removing or inserting any IntPtr field here shifts every
                                    /// later slot, and the getters then call the wrong native
                                    /// function.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    
                                    /// <summary>
                                    /// The resulting delegate takes no arguments. A zero typePtr
                                    /// throws ArgumentNullException on read.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }
                                    
                                    /// <summary>
                                    /// Declared inside TextMetaVTable, so code that uses this table
                                    /// must use TextMetaVTable.Func_Type, not TextVTable.Func_Type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                    
                                    /// <summary>
                                    /// The table has two neighbouring slots, textMetaPtr and
                                    /// textMeta_Ptr, whose names differ only by a trailing
                                    /// underscore. Each has its own delegate type, and swapping
                                    /// them would invoke a function with the wrong argument list.
                                    /// </summary>
                                    private System.IntPtr textMetaPtr;
                                    
                                    /// <summary>
                                    /// Turns textMetaPtr into a Func_TextMeta.
                                    /// </summary>
                                    public Func_TextMeta TextMeta
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_TextMeta>(textMetaPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Second of the two TextMeta slots, placed directly after
                                    /// textMetaPtr.
                                    /// </summary>
                                    private System.IntPtr textMeta_Ptr;
                                    
                                    /// <summary>
                                    /// The trailing underscore in the property and delegate names
                                    /// keeps this member distinct from TextMeta in the same struct.
                                    /// </summary>
                                    public Func_TextMeta_ TextMeta_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_TextMeta_>(textMeta_Ptr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// From here the getter slots follow one another in
                                    /// alphabetical order by property name, each as a pointer field
                                    /// followed by its property.
                                    /// </summary>
                                    private System.IntPtr get_ContentPtr;
                                    
                                    /// <summary>
                                    /// Returns a Func_Get_Content. The content comes back as a raw
                                    /// IntPtr, so no string conversion is done here.
                                    /// </summary>
                                    public Func_Get_Content Get_Content
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Content>(get_ContentPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the description getter, between content and fill.
                                    /// </summary>
                                    private System.IntPtr get_DescriptionPtr;
                                    
                                    public Func_Get_Description Get_Description
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the fill getter. Its delegate returns the same
                                    /// color struct type as Get_TextFill.
                                    /// </summary>
                                    private System.IntPtr get_FillPtr;
                                    
                                    public Func_Get_Fill Get_Fill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the font size getter. It returns a
                                    /// KotlinFloat__Internal, not a bare float.
                                    /// </summary>
                                    private System.IntPtr get_FontSizePtr;
                                    
                                    public Func_Get_FontSize Get_FontSize
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_FontSize>(get_FontSizePtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the height getter.
                                    /// </summary>
                                    private System.IntPtr get_HeightPtr;
                                    
                                    public Func_Get_Height Get_Height
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(get_HeightPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// This table holds its own copy of the horizontal alignment
                                    /// slot, at a different offset from the one TextVTable reads.
                                    /// Each table has to be read through its own struct.
                                    /// </summary>
                                    private System.IntPtr get_HorizontalAlignPtr;
                                    
                                    public Func_Get_HorizontalAlign Get_HorizontalAlign
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_HorizontalAlign>(get_HorizontalAlignPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Line spacing slot for this table. It reads the same way as
                                    /// TextVTable.Get_LineSpacing.
                                    /// </summary>
                                    private System.IntPtr get_LineSpacingPtr;
                                    
                                    public Func_Get_LineSpacing Get_LineSpacing
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_LineSpacing>(get_LineSpacingPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// First of six stroke slots, which run in name order: stroke,
                                    /// dash array, line cap, line join, miter limit, width.
                                    /// </summary>
                                    private System.IntPtr get_StrokePtr;
                                    
                                    public Func_Get_Stroke Get_Stroke
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the stroke dash array getter.
                                    /// </summary>
                                    private System.IntPtr get_StrokeDashArrayPtr;
                                    
                                    public Func_Get_StrokeDashArray Get_StrokeDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the stroke line cap getter.
                                    /// </summary>
                                    private System.IntPtr get_StrokeLineCapPtr;
                                    
                                    public Func_Get_StrokeLineCap Get_StrokeLineCap
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the stroke line join getter.
                                    /// </summary>
                                    private System.IntPtr get_StrokeLineJoinPtr;
                                    
                                    public Func_Get_StrokeLineJoin Get_StrokeLineJoin
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the stroke miter limit getter.
                                    /// </summary>
                                    private System.IntPtr get_StrokeMiterLimitPtr;
                                    
                                    public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Last of the stroke slots. It is followed by the text fill
                                    /// slot.
                                    /// </summary>
                                    private System.IntPtr get_StrokeWidthPtr;
                                    
                                    public Func_Get_StrokeWidth Get_StrokeWidth
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Text fill slot for this table. It shares the
                                    /// Func_Get_TextFill delegate shape with TextVTable.
                                    /// </summary>
                                    private System.IntPtr get_TextFillPtr;
                                    
                                    public Func_Get_TextFill Get_TextFill
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextFill>(get_TextFillPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Text padding slot. Its delegate returns a list handle.
                                    /// </summary>
                                    private System.IntPtr get_TextPaddingPtr;
                                    
                                    public Func_Get_TextPadding Get_TextPadding
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_TextPadding>(get_TextPaddingPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Vertical alignment slot. It returns a raw IntPtr.
                                    /// </summary>
                                    private System.IntPtr get_VerticalAlignPtr;
                                    
                                    public Func_Get_VerticalAlign Get_VerticalAlign
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the width getter.
                                    /// </summary>
                                    private System.IntPtr get_WidthPtr;
                                    
                                    public Func_Get_Width Get_Width
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Last of the alphabetical getter slots. The component slots
                                    /// start after it.
                                    /// </summary>
                                    private System.IntPtr get_WrapPtr;
                                    
                                    public Func_Get_Wrap Get_Wrap
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Eighteen component slots follow, in text order: 1, then 10
                                    /// through 18, then 2 through 9. They have no properties but
                                    /// still each take IntPtr.Size bytes, which is 18 × 8 = 144
                                    /// bytes in a 64-bit process and 72 in a 32-bit one. Keeping
                                    /// them exactly in this order keeps copyPtr and every later
                                    /// slot at the right offset.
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
                                    
                                    /// <summary>
                                    /// component2 comes after component18 here. Sorting these
                                    /// fields numerically would change which native pointer each
                                    /// slot holds.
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
                                    /// Slot for the copy function, placed right after the component
                                    /// slots.
                                    /// </summary>
                                    private System.IntPtr copyPtr;
                                    
                                    /// <summary>
                                    /// Turns copyPtr into a Func_Copy.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Equality slot for the native object.
                                    /// </summary>
                                    private System.IntPtr equalsPtr;
                                    
                                    /// <summary>
                                    /// The Kotlin prefix keeps this property apart from the Equals
                                    /// method that every struct inherits from System.Object, so
                                    /// calling it reaches native equality and not managed value
                                    /// comparison.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Hash code slot for the native object.
                                    /// </summary>
                                    private System.IntPtr hashCodePtr;
                                    
                                    /// <summary>
                                    /// Named KotlinHashCode so it does not hide the inherited
                                    /// GetHashCode. The value it produces comes from native code
                                    /// and has no link to the managed hash of this struct.
                                    /// </summary>
                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the JSON conversion function.
                                    /// </summary>
                                    private System.IntPtr toJsonPtr;
                                    
                                    /// <summary>
                                    /// Turns toJsonPtr into a Func_ToJson.
                                    /// </summary>
                                    public Func_ToJson ToJson
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for the native string conversion function.
                                    /// </summary>
                                    private System.IntPtr toStringPtr;
                                    
                                    /// <summary>
                                    /// Named KotlinToString so that object.ToString on this struct
                                    /// stays the managed version.
                                    /// </summary>
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// First of the border update slots: alpha, color, dash array,
                                    /// then width.
                                    /// </summary>
                                    private System.IntPtr updateBorderAlphaPtr;
                                    
                                    /// <summary>
                                    /// Turns updateBorderAlphaPtr into a Func_UpdateBorderAlpha.
                                    /// </summary>
                                    public Func_UpdateBorderAlpha UpdateBorderAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for updating the border color.
                                    /// </summary>
                                    private System.IntPtr updateBorderColorPtr;
                                    
                                    /// <summary>
                                    /// Turns updateBorderColorPtr into a Func_UpdateBorderColor.
                                    /// </summary>
                                    public Func_UpdateBorderColor UpdateBorderColor
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Slot for updating the border dash array.
                                    /// </summary>
                                    private System.IntPtr updateBorderDashArrayPtr;
                                    
                                    public Func_UpdateBorderDashArray UpdateBorderDashArray
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                        }
                                    }
                                    
                                    
                                    /// <summary>
                                    /// Border width slot. It has no property in this struct, but it
                                    /// is still needed so the slots after it stay in place.
                                    /// </summary>
                                    private System.IntPtr updateBorderWidthPtr;
                                    
                                    
                                    /// <summary>
                                    /// Fill alpha slot. It also has no property here and only keeps
                                    /// the layout.
                                    /// </summary>
                                    private System.IntPtr updateFillAlphaPtr;
                                    
                                    
                                    /// <summary>
                                    /// Fill color slot. Like the two before it, it holds its
                                    /// position without an accessor.
                                    /// </summary>
                                    private System.IntPtr updateFillColorPtr;
                                    
                                    
                                    /// <summary>
                                    /// Text update slots for this table, holding the same three
                                    /// operations that TextVTable exposes as UpdateText,
                                    /// UpdateTextColor and UpdateTextSize.
                                    /// </summary>
                                    private System.IntPtr updateTextPtr;
                                    
                                    private System.IntPtr updateTextColorPtr;
                                    
                                    private System.IntPtr updateTextSizePtr;
                                    
                                    /// <summary>
                                    /// Last function slot of the table. It comes right before the
                                    /// embedded serializer table.
                                    /// </summary>
                                    private System.IntPtr updateWidthHeightPtr;
                                    
                                    
                                    /// <summary>
                                    /// The serializer table is embedded by value, not referenced by
                                    /// a pointer. All of its slots lie inline right after
                                    /// updateWidthHeightPtr, so its own field order also belongs to
                                    /// this struct's layout.
                                    /// </summary>
                                    public SerializerVTable serializer;
                                    
                                    /// <summary>
                                    /// The companion table is also inline and closes the layout.
                                    /// Anything added after it would not change the earlier
                                    /// offsets, but it would make the struct larger than the native
                                    /// table it is read from.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
