/*
 * Mirrors tables of native function pointers so that C# code can call a native library's color,
 * inset-result and annotation-metadata functions. Each table is a struct of IntPtr fields. C#
 * structs use sequential layout by default, so the order in which the fields are declared sets
 * their byte offsets and lets a native table be read straight into the struct. Read-only
 * properties turn a stored pointer into a callable delegate through
 * Marshal.GetDelegateForFunctionPointer. The delegate types fix the Cdecl calling convention and
 * how each argument and result crosses the boundary. Nested tables are embedded by value, so a
 * parent's layout includes the full size of every child table.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CA1707 // Remove the underscores from member name
#pragma warning disable CA2101 // Specify marshaling for P/Invoke string arguments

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
                            internal partial struct HelpersNamespace
                            {
                                /// <summary>
                                /// The getter converts the stored pointer into a Cdecl delegate on
                                /// every read and keeps nothing, so a caller that invokes it in a
                                /// loop can hold on to the returned delegate. If the field is still
                                /// IntPtr.Zero, GetDelegateForFunctionPointer throws
                                /// ArgumentNullException instead of returning null. The same holds
                                /// for every property of this kind in this document.
                                /// </summary>
                                public Func_AutodeskBlue600 AutodeskBlue600
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_AutodeskBlue600>(
                                            autodeskBlue600Ptr);
                                    }
                                }

                                public Func_AutodeskBlue700 AutodeskBlue700
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_AutodeskBlue700>(
                                            autodeskBlue700Ptr);
                                    }
                                }

                                public Func_Black Black
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Black>(
                                            blackPtr);
                                    }
                                }

                                /// <summary>
                                /// FallbackTransparent and Transparent read different slots,
                                /// fallbackTransparentPtr and transparentPtr, so they call separate
                                /// native functions.
                                /// </summary>
                                public Func_FallbackTransparent FallbackTransparent
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_FallbackTransparent>(
                                            fallbackTransparentPtr);
                                    }
                                }

                                public Func_Gray Gray
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Gray>(
                                            grayPtr);
                                    }
                                }

                                public Func_InsetRect InsetRect
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_InsetRect>(
                                            insetRectPtr);
                                    }
                                }

                                /// <summary>
                                /// InsetRect_ reads its own slot, insetRect_Ptr, which is separate
                                /// from insetRectPtr. Its delegate type is separate from
                                /// InsetRect's as well, so the two properties can't be used in
                                /// place of each other.
                                /// </summary>
                                public Func_InsetRect_ InsetRect_
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_InsetRect_>(
                                            insetRect_Ptr);
                                    }
                                }

                                public Func_Red500 Red500
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Red500>(
                                            red500Ptr);
                                    }
                                }

                                public Func_RoundFloat RoundFloat
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_RoundFloat>(
                                            roundFloatPtr);
                                    }
                                }

                                public Func_Transparent Transparent
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_Transparent>(
                                            transparentPtr);
                                    }
                                }

                                public Func_White White
                                {
                                    get
                                    {
                                        return Marshal.GetDelegateForFunctionPointer<Func_White>(
                                            whitePtr);
                                    }
                                }

                                /// <summary>
                                /// The order of these pointer fields decides each slot's offset;
                                /// the order of the properties above does not. With 8-byte
                                /// pointers, autodeskBlue600Ptr sits at offset 0, blackPtr at 16,
                                /// insetRect_Ptr at 48 and whitePtr at 80. Inserting or reordering
                                /// a field here shifts every slot after it, and the properties
                                /// would then call the wrong native function.
                                /// </summary>
                                private IntPtr autodeskBlue600Ptr;
                                private IntPtr autodeskBlue700Ptr;
                                private IntPtr blackPtr;
                                private IntPtr fallbackTransparentPtr;
                                private IntPtr grayPtr;
                                private IntPtr insetRectPtr;
                                private IntPtr insetRect_Ptr;
                                private IntPtr red500Ptr;
                                private IntPtr roundFloatPtr;
                                private IntPtr transparentPtr;
                                private IntPtr whitePtr;

                                /// <summary>
                                /// Holds the color type's table in this order: a type lookup, a
                                /// constructor from r, g, b and alpha, channel getters, four
                                /// component slots, copy, equality, hashing, text and an alpha
                                /// update, followed by the embedded companion table.
                                /// </summary>
                                internal struct ColorVTable
                                {
                                    /// <summary>
                                    /// Holds three slots for the color companion: its type, the
                                    /// companion instance itself, and a function that builds a
                                    /// color from a hex string when given that instance.
                                    /// </summary>
                                    internal struct CompanionVTable
                                    {
                                        public Func_Type Type
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                    typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Instance takes no arguments and returns the companion
                                        /// handle by value. Invoke needs that handle as its first
                                        /// argument.
                                        /// </summary>
                                        public Func_Instance Instance
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Instance>(
                                                    instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Get the companion handle from Instance before calling
                                        /// this, because the native function expects it as thiz
                                        /// together with the hex string.
                                        /// </summary>
                                        public Func_Invoke Invoke
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Invoke>(
                                                    invokePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// These three fields make up the whole companion table, 24
                                        /// bytes with 8-byte pointers, and their order here is
                                        /// their native order.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr invokePtr;

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationHelpersColorCompanion__Internal Func_Instance();

                                        /// <summary>
                                        /// For the length of the call, the hex string is marshaled
                                        /// into a temporary null-terminated UTF-8 buffer. A null
                                        /// string arrives on the native side as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationHelpersColor__Internal
                                            Func_Invoke(Av2foundationHelpersColorCompanion__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string hexString);

                                        /// <summary>
                                        /// Returns the type as an untyped pointer, and nothing in
                                        /// this table converts it to a managed object.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }

                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Builds a color from integer red, green and blue and a float
                                    /// alpha. Nothing on this side checks any range, so limits on
                                    /// the values come only from the native function.
                                    /// </summary>
                                    public Func_Color Color
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Color>(
                                                colorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Alpha is read back as a float while red, green and blue are
                                    /// read back as ints, which matches the argument types of the
                                    /// Color constructor.
                                    /// </summary>
                                    public Func_Get_A Get_A
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_A>(
                                                get_APtr);
                                        }
                                    }

                                    public Func_Get_B Get_B
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_B>(
                                                get_BPtr);
                                        }
                                    }

                                    public Func_Get_G Get_G
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_G>(
                                                get_GPtr);
                                        }
                                    }

                                    public Func_Get_R Get_R
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_R>(
                                                get_RPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Copy takes the source handle and then all four channel
                                    /// values. The delegate has no optional parameters, so every
                                    /// call supplies r, g, b and a explicitly.
                                    /// </summary>
                                    public Func_Copy Copy
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Copy>(
                                                copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// A property named Equals would hide the Equals method that
                                    /// every struct inherits from ValueType, and KotlinToString
                                    /// avoids the same clash with ToString. The fields and delegate
                                    /// types keep the plain names.
                                    /// </summary>
                                    public Func_Equals KotlinEquals
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Equals>(
                                                equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// KotlinEquals accepts any Kotlin object handle as its second
                                    /// argument, while this function takes a second color handle.
                                    /// </summary>
                                    public Func_EqualsWithoutAlpha EqualsWithoutAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_EqualsWithoutAlpha>(
                                                equalsWithoutAlphaPtr);
                                        }
                                    }

                                    public Func_HashCode KotlinHashCode
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(
                                                hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Gives back a raw pointer rather than a string, so turning it
                                    /// into managed text is left to the caller.
                                    /// </summary>
                                    public Func_ToString KotlinToString
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_ToString>(
                                                toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Only the new alpha is passed along with the handle, and the
                                    /// result is a color handle.
                                    /// </summary>
                                    public Func_UpdateAlpha UpdateAlpha
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_UpdateAlpha>(
                                                updateAlphaPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Argument order is r, g, b, then a, and Func_Copy keeps the
                                    /// same order after the handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal
                                        Func_Color(int r, int g, int b, float a);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal
                                        Func_Copy(Av2foundationHelpersColor__Internal thiz, int r, int g, int b, float a);

                                    /// <summary>
                                    /// Marking the return as U1 makes the marshaler read a one-byte
                                    /// boolean. Without it, bool is marshaled as a four-byte Win32
                                    /// BOOL, and the upper bytes could hold leftovers when the
                                    /// native function returns a single byte.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool
                                        Func_Equals(Av2foundationHelpersColor__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Uses the same one-byte boolean return as Func_Equals, and
                                    /// both arguments are color handles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_EqualsWithoutAlpha(Av2foundationHelpersColor__Internal thiz, Av2foundationHelpersColor__Internal other);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_A(Av2foundationHelpersColor__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_B(Av2foundationHelpersColor__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_G(Av2foundationHelpersColor__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_R(Av2foundationHelpersColor__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationHelpersColor__Internal thiz);

                                    /// <summary>
                                    /// Declared as IntPtr rather than string because a string
                                    /// return type would make the marshaler decode the buffer and
                                    /// then free it with CoTaskMemFree.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationHelpersColor__Internal thiz);

                                    /// <summary>
                                    /// This parameterless type lookup has the same shape as the
                                    /// companion's Func_Type, but it is a separate delegate type
                                    /// because the two are nested in different structs.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationHelpersColor__Internal Func_UpdateAlpha(Av2foundationHelpersColor__Internal thiz, float a);

                                    /// <summary>
                                    /// Slot offsets with 8-byte pointers: typePtr is at 0 and
                                    /// colorPtr at 8. The A, B, G and R getters follow at 16, 24,
                                    /// 32 and 40. component1 to component4 take 48 to 72, copyPtr
                                    /// is at 80 and updateAlphaPtr at 120. Note that get_A comes
                                    /// before get_B here, not in r, g, b order.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr colorPtr;
                                    private IntPtr get_APtr;
                                    private IntPtr get_BPtr;
                                    private IntPtr get_GPtr;
                                    private IntPtr get_RPtr;
                                    /// <summary>
                                    /// No property reads component1 to component4, but they still
                                    /// take up four slots. Removing them would move copyPtr and
                                    /// every pointer after it down by 32 bytes.
                                    /// </summary>
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr equalsWithoutAlphaPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toStringPtr;
                                    private IntPtr updateAlphaPtr;
                                    /// <summary>
                                    /// Embedded by value as the last field, so the companion's
                                    /// three pointers are read from offset 128 onward with 8-byte
                                    /// pointers.
                                    /// </summary>
                                    public CompanionVTable companion;
                                }

                                internal partial struct InsetResultVTable
                                {
                                    public Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(
                                                typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// This table exposes only the type lookup, the constructor and
                                    /// the height and width getters as properties. Every other slot
                                    /// is kept only for its position.
                                    /// </summary>
                                    public Func_InsetResult InsetResult
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_InsetResult>(
                                                insetResultPtr);
                                        }
                                    }

                                    public Func_Get_Height Get_Height
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(
                                                get_HeightPtr);
                                        }
                                    }

                                    public Func_Get_Width Get_Width
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(
                                                get_WidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Slot offsets with 8-byte pointers: typePtr 0, insetResultPtr
                                    /// 8, height 16, width 24, x 32 and y 40. The four component
                                    /// slots follow at 48 to 72, then copy at 80, equals at 88,
                                    /// hashCode at 96 and toString at 104, for 112 bytes in all.
                                    /// </summary>
                                    private IntPtr typePtr;
                                    private IntPtr insetResultPtr;
                                    private IntPtr get_HeightPtr;
                                    private IntPtr get_WidthPtr;
                                    /// <summary>
                                    /// No property reads get_XPtr through toStringPtr, yet together
                                    /// they set the table's size. Because insetResult is embedded
                                    /// by value, dropping any of them would shift the offset of
                                    /// polyHelper, which follows it.
                                    /// </summary>
                                    private IntPtr get_XPtr;
                                    private IntPtr get_YPtr;
                                    private IntPtr component1;
                                    private IntPtr component2;
                                    private IntPtr component3;
                                    private IntPtr component4;
                                    private IntPtr copyPtr;
                                    private IntPtr equalsPtr;
                                    private IntPtr hashCodePtr;
                                    private IntPtr toStringPtr;
                                }

                                /// <summary>
                                /// The three tables are embedded by value in this order, so the
                                /// size of each one decides where the next one begins.
                                /// </summary>
                                public ColorVTable color;
                                public InsetResultVTable insetResult;
                                public PolyHelperVTable polyHelper;
                            }

                            internal partial struct AnnotationsNamespace
                            {
                                internal partial struct XMetaVTable
                                {
                                    /// <summary>
                                    /// Text getters in this table return raw pointers rather than
                                    /// strings, for the same reason as the color ToString.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_Description(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(Av2foundationAnnotationsXMeta__Internal thiz);

                                    /// <summary>
                                    /// The stroke is returned as an annotation color handle. This
                                    /// is a different type from the helpers color handle that
                                    /// Func_UpdateBorderColor takes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsXMeta__Internal thiz);

                                    /// <summary>
                                    /// The dash array crosses as a list handle, and the same handle
                                    /// type is passed to Func_UpdateBorderDashArray and to both
                                    /// constructors.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineCap(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Get_StrokeLineJoin(Av2foundationAnnotationsXMeta__Internal thiz);

                                    /// <summary>
                                    /// The miter limit crosses as a KotlinFloat handle, here and in
                                    /// both constructor signatures. Stroke width, width and height
                                    /// stay plain floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToJson(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_ToString(Av2foundationAnnotationsXMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();

                                    /// <summary>
                                    /// Each update function takes the current handle plus one new
                                    /// value and returns an XMeta handle as its result.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsXMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsXMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// The border color is passed as a helpers color handle, so a
                                    /// handle built through ColorVTable's Color or companion Invoke
                                    /// has the right type to pass here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsXMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsXMeta__Internal thiz, Av2foundationHelpersColor__Internal color);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsXMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsXMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsXMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsXMeta__Internal thiz, float width);

                                    /// <summary>
                                    /// Width and height change together through one geometry vector
                                    /// handle rather than as two separate floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsXMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsXMeta__Internal thiz, Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// The leading int and the trailing constructor-marker argument
                                    /// match the shape of kotlinx.serialization's generated
                                    /// deserializing constructor, where the int is a bit mask of
                                    /// the properties that were read. All three strings are
                                    /// marshaled as UTF-8, and a null string reaches native code as
                                    /// a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsXMeta__Internal Func_XMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                    /// <summary>
                                    /// Takes the same nine values in the same order as Func_XMeta,
                                    /// without the leading int and the trailing marker.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsXMeta__Internal Func_XMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height);
                                }

                                /// <summary>
                                /// This getter and Func_Get_Touch_Radius sit at namespace level
                                /// rather than inside a table. Both take no arguments: this one
                                /// returns a helpers color handle and the other returns a plain
                                /// float.
                                /// </summary>
                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate Av2foundationHelpersColor__Internal Func_Get_ClearFoundationColor();

                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                internal delegate float Func_Get_Touch_Radius();
                            }
                        }
                    }
                }
            }
        }
    }
}
