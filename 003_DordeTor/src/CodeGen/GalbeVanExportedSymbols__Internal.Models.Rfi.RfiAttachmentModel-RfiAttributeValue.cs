/*
 * Declares, for two Kotlin model types and the serializer and companion of the second, tables of
 * native function pointers along with the delegate signatures used to call them from C#. Each
 * private IntPtr field holds one entry point. Each public property turns that pointer into a typed
 * delegate through Marshal.GetDelegateForFunctionPointer, so a caller reads the property and
 * invokes the result. Where a delegate has a thiz parameter, the caller passes the native object
 * handle as the first argument. Strings go in as UTF-8 and come back as raw pointers, bools cross
 * as single bytes, and the nested serializer and companion tables are embedded by value in the
 * outer struct.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    /// <summary>
    /// <para>Exported symbols to be resolved by Unmanaged-to-CLR helper.</para>
    /// </summary>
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
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct RfiAttachmentModelVTable
                                    {
                                        /// <summary>
                                        /// Takes the receiver plus a value for every property and
                                        /// returns a new model handle. To change one property, the
                                        /// caller reads the others through the getters and passes
                                        /// them back unchanged. For each string argument, the
                                        /// marshaller makes a temporary null-terminated UTF-8 copy
                                        /// that lasts only for the call, and a null string becomes
                                        /// a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiAttachmentModel__Internal Func_Copy(ModelsRfiRfiAttachmentModel__Internal thiz, RfiAttachmentUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string url, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string filePath, ModelsRfiRfiEnumsRfiAttachmentType__Internal attachmentType, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, ModelsRfiRfiEnumsRfiUrnType__Internal urnType, RfiUid__Internal rfiId, ModelsBinaryDataBinaryDownloadStatus__Internal downloadStatus, [MarshalAs(UnmanagedType.U1)] bool removeAttachment);

                                        /// <summary>
                                        /// Accepts any Kotlin object handle as other, not only
                                        /// another attachment. U1 on the return makes the result a
                                        /// single byte, whereas default bool marshalling would read
                                        /// a four-byte value.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiRfiAttachmentModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the attachment type by value, so no string
                                        /// decoding or pointer handling is involved.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiAttachmentType__Internal Func_Get_AttachmentType(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the address of the native string rather than a
                                        /// managed string, because the marshaller performs no
                                        /// conversion on an IntPtr return. The caller decodes it,
                                        /// for example with Marshal.PtrToStringUTF8, which yields
                                        /// null for a zero pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get_DownloadStatus(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Raw string pointer, decoded by the caller as with
                                        /// Get_CreatedBy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_FilePath(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Single-byte bool return, matching the U1 used for
                                        /// removeAttachment in Copy and the constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_RemoveAttachment(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RfiUid__Internal Func_Get_RfiId(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RfiAttachmentUid__Internal Func_Get_Uid(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Url(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Urn(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiUrnType__Internal Func_Get_UrnType(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a 32-bit hash, which callers can pair with
                                        /// KotlinEquals when keying collections by native objects.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver and builds a new object from all
                                        /// twelve values, in the same order Copy uses after thiz.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiAttachmentModel__Internal Func_RfiAttachmentModel(RfiAttachmentUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string url, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy, [MarshalAs(UnmanagedType.LPUTF8Str)] string filePath, ModelsRfiRfiEnumsRfiAttachmentType__Internal attachmentType, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, [MarshalAs(UnmanagedType.LPUTF8Str)] string urn, ModelsRfiRfiEnumsRfiUrnType__Internal urnType, RfiUid__Internal rfiId, ModelsBinaryDataBinaryDownloadStatus__Internal downloadStatus, [MarshalAs(UnmanagedType.U1)] bool removeAttachment);

                                        /// <summary>
                                        /// The only setter declared in this table, so
                                        /// downloadStatus can be changed in place. Changing any
                                        /// other property goes through Copy and yields a new
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Set_DownloadStatus(ModelsRfiRfiAttachmentModel__Internal thiz, ModelsBinaryDataBinaryDownloadStatus__Internal @set);

                                        /// <summary>
                                        /// Raw pointer to the textual form, decoded by the caller
                                        /// like the other string getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(ModelsRfiRfiAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Takes no arguments, so it can be called before any
                                        /// instance exists.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();

                                        /// <summary>
                                        /// Each read of this property calls
                                        /// GetDelegateForFunctionPointer again, so callers that
                                        /// invoke it often can keep the returned delegate. If
                                        /// get_UidPtr is still zero, the call throws
                                        /// ArgumentNullException, so the table must be filled
                                        /// before any property here is used.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        public Func_Get_Url Get_Url => Marshal.GetDelegateForFunctionPointer<Func_Get_Url>(get_UrlPtr);

                                        public Func_Get_Urn Get_Urn => Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);

                                        public Func_Get_UrnType Get_UrnType => Marshal.GetDelegateForFunctionPointer<Func_Get_UrnType>(get_UrnTypePtr);

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// Named KotlinEquals, together with KotlinHashCode and
                                        /// KotlinToString below, because a property called Equals,
                                        /// GetHashCode or ToString would hide the member every
                                        /// struct inherits from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                    }

                                    internal partial struct RfiAttributeValueVTable
                                    {
                                        /// <summary>
                                        /// Copy for the attribute value takes only the two strings
                                        /// after the receiver. Passing null for either sends a null
                                        /// pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiAttributeValue__Internal Func_Copy(ModelsRfiRfiAttributeValue__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, [MarshalAs(UnmanagedType.LPUTF8Str)] string type);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiRfiAttributeValue__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns a raw UTF-8 pointer that the caller must decode,
                                        /// like the attachment getters.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Type(ModelsRfiRfiAttributeValue__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Value(ModelsRfiRfiAttributeValue__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiRfiAttributeValue__Internal thiz);

                                        /// <summary>
                                        /// Mirrors the constructor shape that kotlinx.serialization
                                        /// generates for deserialization. The int is a bitmask
                                        /// recording which properties were present, and the marker
                                        /// argument only distinguishes this overload from the
                                        /// ordinary constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiAttributeValue__Internal Func_RfiAttributeValue(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string value, [MarshalAs(UnmanagedType.LPUTF8Str)] string type, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        /// <summary>
                                        /// Instance obtains the serializer object without a
                                        /// receiver. Get_Descriptor, ChildSerializers, Serialize
                                        /// and Deserialize then each take that object as thiz.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            /// <summary>
                                            /// Returns a Kotlin array handle, not a managed array,
                                            /// so elements must be read through the native side.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiAttributeValueSerializer__Internal thiz);

                                            /// <summary>
                                            /// Reads from the given decoder handle and returns a
                                            /// newly built attribute value.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiAttributeValue__Internal Func_Deserialize(ModelsRfiRfiAttributeValueSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiAttributeValueSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiAttributeValueSerializer__Internal Func_Instance();

                                            /// <summary>
                                            /// Writes value into the encoder handle and returns
                                            /// nothing, so any output is observable only through
                                            /// the encoder.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiRfiAttributeValueSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiAttributeValue__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Structs use sequential layout by default in C#, so
                                            /// the order of these six fields fixes where each
                                            /// pointer sits. Swapping two of them would make a
                                            /// property call the wrong entry point.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr get_DescriptorPtr;

                                            private IntPtr childSerializersPtr;

                                            private IntPtr deserializePtr;

                                            private IntPtr serializePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);

                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);

                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);

                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                        }

                                        /// <summary>
                                        /// Serializer takes the companion object from Instance and
                                        /// returns a general KSerializer handle, rather than the
                                        /// concrete serializer type that SerializerVTable works
                                        /// with.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiAttributeValueCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiAttributeValueCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();

                                            /// <summary>
                                            /// Same ordering rule as in SerializerVTable: these
                                            /// three slots are read in declaration order.
                                            /// </summary>
                                            private IntPtr typePtr;

                                            private IntPtr instancePtr;

                                            private IntPtr serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);

                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                        }

                                        /// <summary>
                                        /// Declaration order sets each slot's offset within this
                                        /// declaration. For example, copyPtr is the eighth field,
                                        /// so it sits seven pointers after typePtr, which is 56
                                        /// bytes in a 64-bit process.
                                        /// </summary>
                                        private IntPtr typePtr;

                                        /// <summary>
                                        /// Backs the four-argument serialization constructor
                                        /// declared above. rfiAttributeValue_Ptr, on the next line,
                                        /// is a separate slot read by the RfiAttributeValue_
                                        /// property.
                                        /// </summary>
                                        private IntPtr rfiAttributeValuePtr;

                                        private IntPtr rfiAttributeValue_Ptr;

                                        private IntPtr get_TypePtr;

                                        private IntPtr get_ValuePtr;

                                        /// <summary>
                                        /// Like every field here, component1 and component2 each
                                        /// take one pointer-sized slot. Removing either would shift
                                        /// copyPtr and every later field.
                                        /// </summary>
                                        private IntPtr component1;

                                        private IntPtr component2;

                                        private IntPtr copyPtr;

                                        private IntPtr equalsPtr;

                                        private IntPtr hashCodePtr;

                                        private IntPtr toStringPtr;

                                        /// <summary>
                                        /// Embedded by value, so the six serializer pointers lie
                                        /// inline after toStringPtr instead of being reached
                                        /// through another pointer. The three companion pointers
                                        /// follow them.
                                        /// </summary>
                                        public SerializerVTable serializer;

                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Delegate lookup here follows the same rules as in the
                                        /// attachment table: it resolves on each read and throws if
                                        /// the pointer is zero.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);

                                        public Func_RfiAttributeValue RfiAttributeValue => Marshal.GetDelegateForFunctionPointer<Func_RfiAttributeValue>(rfiAttributeValuePtr);

                                        /// <summary>
                                        /// Reads rfiAttributeValue_Ptr, a slot distinct from the
                                        /// serialization constructor behind RfiAttributeValue.
                                        /// </summary>
                                        public Func_RfiAttributeValue_ RfiAttributeValue_ => Marshal.GetDelegateForFunctionPointer<Func_RfiAttributeValue_>(rfiAttributeValue_Ptr);

                                        public Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<Func_Get_Type>(get_TypePtr);

                                        /// <summary>
                                        /// The value string, returned as a raw pointer for the
                                        /// caller to decode.
                                        /// </summary>
                                        public Func_Get_Value Get_Value => Marshal.GetDelegateForFunctionPointer<Func_Get_Value>(get_ValuePtr);

                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// As in the attachment table, the Kotlin prefix keeps
                                        /// these three properties from hiding the members inherited
                                        /// from object.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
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
