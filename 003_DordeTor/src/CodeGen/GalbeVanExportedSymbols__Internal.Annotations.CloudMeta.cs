/*
 * Exposes the native functions of a cloud-shaped annotation as typed delegates that managed code
 * can call. The functions cover property getters, copy, equality, hashing, JSON and text output,
 * and updates. CloudMetaVTable converts each stored pointer into a delegate when a property is
 * read, and the nested SerializerVTable and CompanionVTable do the same for the serializer and
 * companion tables. Every delegate uses the Cdecl convention, passes the object as an explicit
 * receiver named thiz, and marshals string arguments as UTF-8. Handles returned by one delegate,
 * such as an Instance or constructor delegate, are the values that later delegates take as thiz.
 */
using System.Runtime.InteropServices;

#pragma warning disable
namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
        {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
        internal partial struct AnnotationsNamespace {
                internal partial struct CloudMetaVTable
    {

        /// <summary>
        /// Each read of this property calls GetDelegateForFunctionPointer again rather than storing
        /// a delegate. A zero pointer makes that call throw ArgumentNullException instead of
        /// returning null, and the same holds for every pointer-backed property in this file.
        /// </summary>
        public Func_Get_VerticalAlign Get_VerticalAlign => Marshal.GetDelegateForFunctionPointer<Func_Get_VerticalAlign>(get_VerticalAlignPtr);

        /// <summary>
        /// Width comes back as a plain float, while fontSize, lineSpacing and strokeMiterLimit
        /// travel as KotlinFloat__Internal wrapper handles.
        /// </summary>
        public Func_Get_Width Get_Width => Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(get_WidthPtr);

        /// <summary>
        /// Wrap is returned as a KotlinBoolean__Internal handle, not as the one-byte marshalled
        /// bool that KotlinEquals returns.
        /// </summary>
        public Func_Get_Wrap Get_Wrap => Marshal.GetDelegateForFunctionPointer<Func_Get_Wrap>(get_WrapPtr);

        /// <summary>
        /// Copy takes the receiver, then one argument per property in the same order as
        /// Func_CloudMeta_, and returns the resulting CloudMeta handle. None of its parameters
        /// declares a default, so every value must be passed even when only one is changing.
        /// </summary>
        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

        /// <summary>
        /// A struct member named Equals or ToString would clash with the members every struct
        /// inherits from System.Object, which the Kotlin prefix here and on KotlinToString avoids.
        /// </summary>
        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

        /// <summary>
        /// Reports the native object's hash as an int, separate from the GetHashCode that this
        /// VTable struct itself inherits.
        /// </summary>
        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

        /// <summary>
        /// ToJson, like KotlinToString below, yields a raw nint rather than a managed string, so
        /// turning it into text is left to the caller.
        /// </summary>
        public Func_ToJson ToJson => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);

        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

        /// <summary>
        /// From here to UpdateWidthHeight, each property maps one update pointer to its delegate
        /// type in the same way as the getters above.
        /// </summary>
        public Func_UpdateBorderAlpha UpdateBorderAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);

        public Func_UpdateBorderColor UpdateBorderColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);

        public Func_UpdateBorderDashArray UpdateBorderDashArray => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);

        public Func_UpdateBorderWidth UpdateBorderWidth => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);

        public Func_UpdateFillAlpha UpdateFillAlpha => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr);

        public Func_UpdateFillColor UpdateFillColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr);

        public Func_UpdateText UpdateText => Marshal.GetDelegateForFunctionPointer<Func_UpdateText>(updateTextPtr);

        public Func_UpdateTextColor UpdateTextColor => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextColor>(updateTextColorPtr);

        public Func_UpdateTextSize UpdateTextSize => Marshal.GetDelegateForFunctionPointer<Func_UpdateTextSize>(updateTextSizePtr);

        public Func_UpdateWidthHeight UpdateWidthHeight => Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(updateWidthHeightPtr);

        /// <summary>
        /// Holds the serializer's functions: a type query and an Instance lookup that take no
        /// receiver, plus descriptor, child serializers, deserialize and serialize, which all need
        /// the serializer handle as thiz.
        /// </summary>
        internal struct SerializerVTable
        {
            /// <summary>
            /// Structs default to sequential layout, so the order of these six fields fixes their
            /// offsets. If the table is filled from native memory, reordering them would make each
            /// property read the wrong slot.
            /// </summary>
            private nint typePtr;

            private nint instancePtr;

            private nint get_DescriptorPtr;

            private nint childSerializersPtr;

            private nint deserializePtr;

            private nint serializePtr;

            /// <summary>
            /// Type and Instance take no arguments, so they can run before any serializer handle
            /// exists. The handle Instance returns is the receiver the other four delegates expect.
            /// </summary>
            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

            /// <summary>
            /// Returns the child serializers as a single KotlinArray__Internal handle rather than
            /// as a managed array.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinArray__Internal Func_ChildSerializers (Av2foundationAnnotationsCloudMetaSerializer__Internal thiz);

            /// <summary>
            /// Reads a CloudMeta from the decoder handle and returns its handle; Func_Serialize
            /// below performs the reverse direction through an encoder.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_Deserialize (Av2foundationAnnotationsCloudMetaSerializer__Internal thiz, 
                KotlinxSerializationEncodingDecoder__Internal decoder);

            /// <summary>
            /// Returns the serial descriptor handle for the receiver serializer.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor (Av2foundationAnnotationsCloudMetaSerializer__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsCloudMetaSerializer__Internal Func_Instance ();

            /// <summary>
            /// Returns nothing; its only result is what it writes through the encoder handle.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate void Func_Serialize (Av2foundationAnnotationsCloudMetaSerializer__Internal thiz, 
                KotlinxSerializationEncodingEncoder__Internal encoder,
                Av2foundationAnnotationsCloudMeta__Internal value);

            /// <summary>
            /// Returns a bare nint with no marshalling, unlike the typed handles used elsewhere.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Type ();

                }

        /// <summary>
        /// Companion table: Instance yields the companion handle, and Serializer takes that handle
        /// to produce a serializer.
        /// </summary>
        internal struct CompanionVTable
            {
            /// <summary>
            /// Follows the same sequential-layout rule as SerializerVTable: these three pointers
            /// must keep their declared order.
            /// </summary>
            private nint typePtr;

            private nint instancePtr;

            private nint serializerPtr;

            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsCloudMetaCompanion__Internal Func_Instance ();

            /// <summary>
            /// Returns the general KSerializer__Internal handle type, not
            /// Av2foundationAnnotationsCloudMetaSerializer__Internal, so its result does not
            /// directly match the receiver type of SerializerVTable's delegates.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer (Av2foundationAnnotationsCloudMetaCompanion__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Type ();
                }

            /// <summary>
            /// Unlike Func_CloudMeta_, this form adds a leading int seen1 and a trailing
            /// constructor marker, matching the constructor kotlinx.serialization generates for
            /// deserialization. In that constructor, each bit of seen1 flags one property as read.
            /// The 19 properties fit in one 32-bit int; for example, reading only description and
            /// fill gives seen1 = 0b11 = 3.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_CloudMeta (int seen1,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string description,
                Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin,
                KotlinFloat__Internal strokeMiterLimit,
                KotlinCollectionsList__Internal strokeDashArray,
                float strokeWidth,
                Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                float width,
                float height,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string content,
                Av2foundationAnnotationsAnnotationColorJson__Internal textFill,
                KotlinFloat__Internal fontSize,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign,
                KotlinBoolean__Internal wrap,
                KotlinFloat__Internal lineSpacing,
                KotlinCollectionsList__Internal textPadding,
                float arcSize,
                KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

            /// <summary>
            /// Takes the 19 property values in the same order Copy uses after its receiver. Each
            /// string is converted to a temporary UTF-8 buffer for the call, and a null string is
            /// passed as a null pointer.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_CloudMeta_ ([MarshalAs(UnmanagedType.LPUTF8Str)] string description,
                Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin,
                KotlinFloat__Internal strokeMiterLimit,
                KotlinCollectionsList__Internal strokeDashArray,
                float strokeWidth,
                Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                float width,
                float height,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string content,
                Av2foundationAnnotationsAnnotationColorJson__Internal textFill,
                KotlinFloat__Internal fontSize,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign,
                KotlinBoolean__Internal wrap,
                KotlinFloat__Internal lineSpacing,
                KotlinCollectionsList__Internal textPadding,
                float arcSize);

            /// <summary>
            /// Carries the same parameter list as Func_CloudMeta_, preceded by the existing object
            /// as thiz.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsCloudMeta__Internal Func_Copy (Av2foundationAnnotationsCloudMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description,
                Av2foundationAnnotationsAnnotationColorJson__Internal fill,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin,
                KotlinFloat__Internal strokeMiterLimit,
                KotlinCollectionsList__Internal strokeDashArray,
                float strokeWidth,
                Av2foundationAnnotationsAnnotationColorJson__Internal stroke,
                float width,
                float height,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string content,
                Av2foundationAnnotationsAnnotationColorJson__Internal textFill,
                KotlinFloat__Internal fontSize,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign,
                [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign,
                KotlinBoolean__Internal wrap,
                KotlinFloat__Internal lineSpacing,
                KotlinCollectionsList__Internal textPadding,
                float arcSize);

            /// <summary>
            /// U1 marshals the return as a single byte. Without it, the default bool marshalling
            /// expects a four-byte Win32 BOOL and could read bytes the native side never set.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            [return:MarshalAs(UnmanagedType.U1)]
            internal delegate bool Func_Equals (Av2foundationAnnotationsCloudMeta__Internal thiz, 
                KotlinAny__Internal other);

            /// <summary>
            /// The getter delegates below are in alphabetical order; arcSize, height, strokeWidth
            /// and width return plain floats.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate float Func_Get_ArcSize (Av2foundationAnnotationsCloudMeta__Internal thiz);

            /// <summary>
            /// Declaring the return as string would make the marshaller free the returned buffer
            /// with CoTaskMemFree. Returning nint avoids that and leaves conversion and ownership
            /// to the caller, as with every string-valued getter here.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Get_Content (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Get_Description (Av2foundationAnnotationsCloudMeta__Internal thiz);

            /// <summary>
            /// The colour getters for fill, stroke and textFill return AnnotationColorJson handles
            /// rather than managed colour values.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinFloat__Internal Func_Get_FontSize (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate float Func_Get_Height (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Get_HorizontalAlign (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinFloat__Internal Func_Get_LineSpacing (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke (Av2foundationAnnotationsCloudMeta__Internal thiz);

            /// <summary>
            /// StrokeDashArray and TextPadding come back as KotlinCollectionsList__Internal
            /// handles, so reading their elements needs further calls through that handle.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Get_StrokeLineCap (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Get_StrokeLineJoin (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate float Func_Get_StrokeWidth (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_TextFill (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinCollectionsList__Internal Func_Get_TextPadding (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_Get_VerticalAlign (Av2foundationAnnotationsCloudMeta__Internal thiz);

            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate float Func_Get_Width (Av2foundationAnnotationsCloudMeta__Internal thiz);

            /// <summary>
            /// Returns a boolean wrapper handle, consistent with how the constructors accept wrap.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate KotlinBoolean__Internal Func_Get_Wrap (Av2foundationAnnotationsCloudMeta__Internal thiz);

            /// <summary>
            /// Backs the KotlinHashCode property: a plain int computed on the native side.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate int Func_HashCode (Av2foundationAnnotationsCloudMeta__Internal thiz);

            /// <summary>
            /// Backs ToJson and returns a raw pointer, like the string-valued getters.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_ToJson (Av2foundationAnnotationsCloudMeta__Internal thiz);

            /// <summary>
            /// Backs KotlinToString and returns the text as a raw nint, with reading it left to the
            /// caller.
            /// </summary>
            [UnmanagedFunctionPointer (CallingConvention.Cdecl)]
            internal delegate nint Func_ToString (Av2foundationAnnotationsCloudMeta__Internal thiz);
        }
                    }
                        }
                    }
                }
            }
        }
    }
}
