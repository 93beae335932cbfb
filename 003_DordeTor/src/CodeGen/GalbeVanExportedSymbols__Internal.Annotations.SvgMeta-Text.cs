/*
 * Declares the native function tables for an SVG-metadata annotation object, its companion, its
 * serializer and a text object, and turns each stored function pointer into a callable delegate.
 * Each table struct holds raw nint slots, and each property passes one slot to
 * Marshal.GetDelegateForFunctionPointer with a matching Cdecl delegate type, so calls go straight
 * into native code with string arguments sent as UTF-8. Objects cross the boundary as __Internal
 * handle values. A constructor, Copy or Update delegate yields an SvgMeta handle, which is then
 * passed as thiz to the getters, equality, hashing and JSON entries. On the companion and
 * serializer tables, Instance takes no arguments and returns the thiz that every other entry there
 * needs, so it has to be called first.
 */
using System;
using System.Reactive;
using System.Runtime.InteropServices;
using CodeGen;
using System.Collections.Immutable;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        #region 

        internal partial struct KotlinNamespace {
            #region 

            internal partial struct RootNamespace {
                #region 

                internal partial struct ComNamespace {
                    #region 

                    internal partial struct DordetorNamespace {
                        #region 

                        internal partial struct Av2foundationNamespace {
                            #region 

                            internal partial struct AnnotationsNamespace {
                                #region 

                                internal partial struct SvgMetaVTable {
                                    #pragma warning disable CS1591

                                    #region 

                                    /// <summary>
                                    /// Takes the source handle plus all eleven field values, in the
                                    /// same order as Func_SvgMeta_, and returns an SvgMeta handle,
                                    /// so a caller must supply every field even to change one. The
                                    /// three string parameters are marshaled as temporary
                                    /// null-terminated UTF-8 buffers that live only for the call.
                                    /// The miter limit travels as a KotlinFloat__Internal handle,
                                    /// while width, height and strokeWidth travel as plain floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal Func_Copy(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz, float width, float height,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string description,
                                        Av2foundationSvgLibrarySvgRootElement__Internal svgElement,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                                        KotlinCollectionsList__Internal strokeDashArray,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineCap,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineJoin,
                                        KotlinFloat__Internal strokeMiterLimit, float strokeWidth);

                                    /// <summary>
                                    /// The U1 return attribute makes the marshaler read the native
                                    /// result as one byte, where 0 is false and anything else is
                                    /// true; without it a bool return is treated as a four-byte
                                    /// Win32 BOOL. The other argument is the general
                                    /// KotlinAny__Internal handle type, so the comparison is not
                                    /// limited to SvgMeta handles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return:MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz,
                                        KotlinAny__Internal other);

                                    /// <summary>
                                    /// The result is a bare address, not a managed string: no
                                    /// return marshaling is declared, so the marshaler neither
                                    /// decodes the text it points to nor frees it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Description(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Fill and stroke come back as AnnotationColorJson handles,
                                    /// the same type Func_Copy and both constructors accept, so a
                                    /// value read here can be passed straight back into those
                                    /// calls.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal
                                        Func_Get_Fill(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Width and height are returned by value as float, unlike the
                                    /// miter limit, which comes back as a handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Height(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal
                                        Func_Get_Stroke(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// The dash array is an untyped list handle, the same type
                                    /// Func_Copy and Func_UpdateBorderDashArray take, so its
                                    /// elements are not visible to managed code through this
                                    /// signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Line cap and line join go into the constructors and Copy as
                                    /// UTF-8 strings but come back from these getters as raw nint
                                    /// addresses, so reading one and writing it back needs a
                                    /// conversion step in between.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineCap(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_StrokeLineJoin(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Unlike strokeWidth, the miter limit is exchanged as a
                                    /// KotlinFloat__Internal handle rather than a float, both here
                                    /// and in the constructors.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_StrokeWidth(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns the root SVG element handle, which is the same type
                                    /// Func_UpdateSvg accepts as its replacement element.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationSvgLibrarySvgRootElement__Internal
                                        Func_Get_SvgElement(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Width(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Returns a 32-bit int with no conversion applied; this
                                    /// delegate is exposed as KotlinHashCode next to KotlinEquals.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Builds an SvgMeta from the same eleven values as
                                    /// Func_SvgMeta_, with an int seen1 in front and a
                                    /// serialization constructor marker handle at the end. Binding
                                    /// this slot with the other constructor's delegate type would
                                    /// put every argument in the wrong position, and nothing at run
                                    /// time checks for that.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal Func_SvgMeta(
                                        int seen1, float width, float height,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string description,
                                        Av2foundationSvgLibrarySvgRootElement__Internal svgElement,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                                        KotlinCollectionsList__Internal strokeDashArray,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineCap,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineJoin,
                                        KotlinFloat__Internal strokeMiterLimit, float strokeWidth,
                                        KotlinxSerializationInternalSerializationConstructorMarker__Internal
                                            serializationConstructorMarker);

                                    /// <summary>
                                    /// Builds an SvgMeta from the eleven field values alone. The
                                    /// trailing underscore only keeps this delegate type's name
                                    /// distinct from Func_SvgMeta.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal Func_SvgMeta_(
                                        float width, float height,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string description,
                                        Av2foundationSvgLibrarySvgRootElement__Internal svgElement,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                                        Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                                        KotlinCollectionsList__Internal strokeDashArray,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineCap,
                                        [MarshalAs(UnmanagedType.LPUTF8Str)]
                                        string strokeLineJoin,
                                        KotlinFloat__Internal strokeMiterLimit, float strokeWidth);

                                    /// <summary>
                                    /// Returns a raw address for the JSON text. The caller has to
                                    /// read it as a string itself, since no return marshaling is
                                    /// declared.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToJson(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Like Func_ToJson, this returns an unmarshaled nint rather
                                    /// than a managed string.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz);

                                    /// <summary>
                                    /// Has no thiz parameter, so it can be called before any
                                    /// SvgMeta handle exists.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// Each Update delegate takes the current handle and one new
                                    /// value, and returns an SvgMeta handle. That returned handle
                                    /// is the only output the signature provides, so callers have
                                    /// to keep it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal
                                        Func_UpdateBorderAlpha(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz,
                                            float alpha);

                                    /// <summary>
                                    /// Takes an Av2foundationHelpersColor__Internal rather than the
                                    /// AnnotationColorJson handle that Func_Get_Stroke returns, so
                                    /// a stroke value read back cannot be passed here directly.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal
                                        Func_UpdateBorderColor(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz,
                                            Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Takes the same list handle type that
                                    /// Func_Get_StrokeDashArray returns and Func_Copy accepts.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal
                                        Func_UpdateBorderDashArray(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz,
                                            KotlinCollectionsList__Internal dashArray);

                                    /// <summary>
                                    /// Changes only the stroke width, from a single float. Its name
                                    /// does not refer to the object's width and height, which
                                    /// Func_UpdateWidthHeight sets.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal
                                        Func_UpdateBorderWidth(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz, float width);

                                    /// <summary>
                                    /// Fill counterpart of Func_UpdateBorderAlpha, taking the new
                                    /// alpha as a float.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal Func_UpdateFillAlpha(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz, float alpha);

                                    /// <summary>
                                    /// Fill counterpart of Func_UpdateBorderColor, using the same
                                    /// helper color handle type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal Func_UpdateFillColor(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz,
                                        Av2foundationHelpersColor__Internal color);

                                    /// <summary>
                                    /// Swaps in a new root element handle of the type
                                    /// Func_Get_SvgElement returns.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal Func_UpdateSvg(
                                        Av2foundationAnnotationsSvgMeta__Internal thiz,
                                        Av2foundationSvgLibrarySvgRootElement__Internal newElement);

                                    /// <summary>
                                    /// Sets width and height together from one Vector handle,
                                    /// whereas Func_Copy and the constructors take them as two
                                    /// separate floats.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsSvgMeta__Internal
                                        Func_UpdateWidthHeight(
                                            Av2foundationAnnotationsSvgMeta__Internal thiz,
                                            Av2foundationGeometryVector__Internal span);

                                    /// <summary>
                                    /// With sequential layout, only the nint fields take up space
                                    /// in this struct; the nested delegate types and the properties
                                    /// do not. That gives three pointer-sized slots: 24 bytes in a
                                    /// 64-bit process, 12 in a 32-bit one. The slots are laid out
                                    /// in field order (type, instance, serializer), not in the
                                    /// order the delegates are declared.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct CompanionVTable {
                                        #region 

                                        /// <summary>
                                        /// Takes no arguments; the companion handle it returns is
                                        /// the thiz that Func_Serializer requires.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsSvgMetaCompanion__Internal
                                            Func_Instance();

                                        /// <summary>
                                        /// Returns a KSerializer handle for SvgMeta, obtained from
                                        /// the companion handle rather than from any SvgMeta value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(
                                            Av2foundationAnnotationsSvgMetaCompanion__Internal thiz);

                                        /// <summary>
                                        /// Takes no thiz, like the Func_Type on the other tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        #endregion

                                        #region 

                                        /// <summary>
                                        /// Offset 0 in the table.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Offset 8 in a 64-bit process, 4 in a 32-bit one.
                                        /// </summary>
                                        private nint instancePtr;

                                        /// <summary>
                                        /// Offset 16 in a 64-bit process; reordering these three
                                        /// fields would shift every later offset.
                                        /// </summary>
                                        private nint serializerPtr;

                                        #endregion

                                        /// <summary>
                                        /// Each read converts the slot into a new delegate, and
                                        /// nothing is cached. Marshal.GetDelegateForFunctionPointer
                                        /// throws ArgumentNullException for a zero pointer. It does
                                        /// not check the native signature, so a wrong delegate type
                                        /// corrupts the call instead of raising an error.
                                        /// </summary>
                                        public CompanionVTable.Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Read this first: the delegate it yields produces the
                                        /// companion handle that Serializer needs.
                                        /// </summary>
                                        public CompanionVTable.Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Needs the handle returned by Instance as its only
                                        /// argument.
                                        /// </summary>
                                        public CompanionVTable.Func_Serializer Serializer {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<CompanionVTable.Func_Serializer>(serializerPtr);
                                            }
                                        }
                                    }

                                    /// <summary>
                                    /// Six pointer-sized slots, 48 bytes in a 64-bit process, in
                                    /// field order: type, instance, descriptor, child serializers,
                                    /// deserialize, serialize. This differs from the order of the
                                    /// delegate declarations above, and only the field order
                                    /// decides the offsets.
                                    /// </summary>
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal struct SerializerVTable {
                                        #region 

                                        /// <summary>
                                        /// Returns the child serializers as a single KotlinArray
                                        /// handle; its element type is not stated in this
                                        /// signature.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinArray__Internal Func_ChildSerializers(
                                            Av2foundationAnnotationsSvgMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Reads an SvgMeta from a decoder handle and returns its
                                        /// handle; this is the inverse of Func_Serialize.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsSvgMeta__Internal Func_Deserialize(
                                            Av2foundationAnnotationsSvgMetaSerializer__Internal thiz,
                                            KotlinxSerializationEncodingDecoder__Internal decoder);

                                        /// <summary>
                                        /// Returns the descriptor handle through the serializer
                                        /// instance, so Func_Instance has to run first.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal
                                            Func_Get_Descriptor(
                                                Av2foundationAnnotationsSvgMetaSerializer__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments and yields the serializer handle that
                                        /// every other delegate in this table expects as thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsSvgMetaSerializer__Internal
                                            Func_Instance();

                                        /// <summary>
                                        /// Returns nothing: the value's encoded form goes out only
                                        /// through the encoder handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Serialize(
                                            Av2foundationAnnotationsSvgMetaSerializer__Internal thiz,
                                            KotlinxSerializationEncodingEncoder__Internal encoder,
                                            Av2foundationAnnotationsSvgMeta__Internal value);

                                        /// <summary>
                                        /// Like the Type entries on the other tables, this has no
                                        /// receiver.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        #endregion

                                        #region 

                                        /// <summary>
                                        /// Offset 0.
                                        /// </summary>
                                        private nint typePtr;

                                        /// <summary>
                                        /// Offset 8 in a 64-bit process.
                                        /// </summary>
                                        private nint instancePtr;

                                        /// <summary>
                                        /// Offset 16; the descriptor slot comes before the
                                        /// child-serializer slot even though their delegates are
                                        /// declared the other way round.
                                        /// </summary>
                                        private nint get_DescriptorPtr;

                                        /// <summary>
                                        /// Offset 24.
                                        /// </summary>
                                        private nint childSerializersPtr;

                                        /// <summary>
                                        /// Offset 32.
                                        /// </summary>
                                        private nint deserializePtr;

                                        /// <summary>
                                        /// Offset 40, the last slot in this table.
                                        /// </summary>
                                        private nint serializePtr;

                                        #endregion

                                        /// <summary>
                                        /// Like every table property here, this builds a fresh
                                        /// delegate on each read and throws for a zero slot.
                                        /// </summary>
                                        public SerializerVTable.Func_Type Type {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Type>(typePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Read this before Get_Descriptor, ChildSerializers,
                                        /// Deserialize or Serialize, because its result is their
                                        /// thiz.
                                        /// </summary>
                                        public SerializerVTable.Func_Instance Instance {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Instance>(instancePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The delegate returned here needs the serializer handle
                                        /// from Instance.
                                        /// </summary>
                                        public SerializerVTable.Func_Get_Descriptor Get_Descriptor {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Get_Descriptor>(get_DescriptorPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Calling the delegate returned here gives a KotlinArray
                                        /// handle.
                                        /// </summary>
                                        public SerializerVTable.Func_ChildSerializers ChildSerializers {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_ChildSerializers>(childSerializersPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Pairs with Serialize; both take the serializer handle
                                        /// first.
                                        /// </summary>
                                        public SerializerVTable.Func_Deserialize Deserialize {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Deserialize>(deserializePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Invoking this returns no value; results are seen only
                                        /// through the encoder.
                                        /// </summary>
                                        public SerializerVTable.Func_Serialize Serialize {
                                            get {
                                                return Marshal.GetDelegateForFunctionPointer<SerializerVTable.Func_Serialize>(serializePtr);
                                            }
                                        }
                                    }

                                    #endregion

                                    #region 

                                    /// <summary>
                                    /// Converts get_WidthPtr into a Func_Get_Width delegate each
                                    /// time it is read.
                                    /// </summary>
                                    public SvgMetaVTable.Func_Get_Width Get_Width {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_Get_Width>(get_WidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Converting copyPtr here does not check that its native
                                    /// function really takes the thiz handle plus eleven values.
                                    /// </summary>
                                    public SvgMetaVTable.Func_Copy Copy {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_Copy>(copyPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Named KotlinEquals because a member called Equals would hide
                                    /// the object.Equals method the struct inherits.
                                    /// </summary>
                                    public SvgMetaVTable.Func_Equals KotlinEquals {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_Equals>(equalsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Named KotlinHashCode for the same reason, so it does not
                                    /// hide object.GetHashCode.
                                    /// </summary>
                                    public SvgMetaVTable.Func_HashCode KotlinHashCode {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_HashCode>(hashCodePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returns a raw address, not a string.
                                    /// </summary>
                                    public SvgMetaVTable.Func_ToJson ToJson {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_ToJson>(toJsonPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Named KotlinToString so it does not hide the inherited
                                    /// object.ToString.
                                    /// </summary>
                                    public SvgMetaVTable.Func_ToString KotlinToString {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_ToString>(toStringPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Each Update property wraps one slot; the delegates it
                                    /// returns yield a new handle that the caller must keep.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateBorderAlpha UpdateBorderAlpha {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateBorderAlpha>(updateBorderAlphaPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Returns a delegate that expects the helper color handle
                                    /// type, not AnnotationColorJson.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateBorderColor UpdateBorderColor {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateBorderColor>(updateBorderColorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps updateBorderDashArrayPtr into a delegate that takes a
                                    /// list handle.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateBorderDashArray UpdateBorderDashArray {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returned here changes the stroke width only.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateBorderWidth UpdateBorderWidth {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateBorderWidth>(updateBorderWidthPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Fill-side counterpart of UpdateBorderAlpha.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateFillAlpha UpdateFillAlpha {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateFillAlpha>(updateFillAlphaPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Fill-side counterpart of UpdateBorderColor.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateFillColor UpdateFillColor {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateFillColor>(updateFillColorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returned here swaps the root element handle.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateSvg UpdateSvg {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateSvg>(updateSvgPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The delegate returned here takes one Vector handle carrying
                                    /// both dimensions.
                                    /// </summary>
                                    public SvgMetaVTable.Func_UpdateWidthHeight UpdateWidthHeight {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<SvgMetaVTable.Func_UpdateWidthHeight>(updateWidthHeightPtr);
                                        }
                                    }

                                    #endregion

                                    #pragma warning restore CS1591
                                }

                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct TextVTable {
                                    #pragma warning disable CS1591

                                    #region 

                                    /// <summary>
                                    /// Sequential layout places these slots in declaration order:
                                    /// type first at offset 0, then ten getters, then three
                                    /// updaters. The fourteen fields take 112 bytes in a 64-bit
                                    /// process.
                                    /// </summary>
                                    private nint typePtr;

                                    /// <summary>
                                    /// Offset 8 in a 64-bit process.
                                    /// </summary>
                                    private nint get_ContentPtr;

                                    /// <summary>
                                    /// Offset 16.
                                    /// </summary>
                                    private nint get_FillPtr;

                                    /// <summary>
                                    /// Offset 24.
                                    /// </summary>
                                    private nint get_FontSizePtr;

                                    /// <summary>
                                    /// Offset 32.
                                    /// </summary>
                                    private nint get_HorizontalAlignPtr;

                                    /// <summary>
                                    /// Offset 40.
                                    /// </summary>
                                    private nint get_LineSpacingPtr;

                                    /// <summary>
                                    /// Offset 48; this slot is separate from the get_FillPtr slot
                                    /// at offset 16.
                                    /// </summary>
                                    private nint get_TextFillPtr;

                                    /// <summary>
                                    /// Offset 56.
                                    /// </summary>
                                    private nint get_TextPaddingPtr;

                                    /// <summary>
                                    /// Offset 64.
                                    /// </summary>
                                    private nint get_TextParamsPtr;

                                    /// <summary>
                                    /// Offset 72.
                                    /// </summary>
                                    private nint get_VerticalAlignPtr;

                                    /// <summary>
                                    /// Offset 80, the last getter slot.
                                    /// </summary>
                                    private nint get_WrapPtr;

                                    /// <summary>
                                    /// Offset 88, the first of the three update slots.
                                    /// </summary>
                                    private nint updateTextPtr;

                                    /// <summary>
                                    /// Offset 96.
                                    /// </summary>
                                    private nint updateTextColorPtr;

                                    /// <summary>
                                    /// Offset 104, the final slot among these fields.
                                    /// </summary>
                                    private nint updateTextSizePtr;

                                    #endregion

                                    /// <summary>
                                    /// Converts typePtr on every read, and throws
                                    /// ArgumentNullException if the slot is zero.
                                    /// </summary>
                                    public TextVTable.Func_Type Type {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<TextVTable.Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_ContentPtr into a Func_Get_Content delegate; its
                                    /// signature is not checked against the native function.
                                    /// </summary>
                                    public TextVTable.Func_Get_Content Get_Content {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<TextVTable.Func_Get_Content>(get_ContentPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Reads the get_FillPtr slot, not get_TextFillPtr.
                                    /// </summary>
                                    public TextVTable.Func_Get_Fill Get_Fill {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<TextVTable.Func_Get_Fill>(get_FillPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the get_FontSizePtr slot at offset 24.
                                    /// </summary>
                                    public TextVTable.Func_Get_FontSize Get_FontSize {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<TextVTable.Func_Get_FontSize>(get_FontSizePtr);
                                        }
                                    }

                                    #pragma warning restore CS1591
                                }

                                #endregion
                            }

                            #endregion
                        }

                        #endregion
                    }

                    #endregion
                }

                #endregion
            }

            #endregion
        }

        #endregion
    }
}
