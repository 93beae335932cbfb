/*
 * Defines the calling shapes and pointer tables through which managed code reaches functions of a
 * natively compiled library that exposes Kotlin-style data classes for permitted statuses,
 * required attributes and attachment models, along with their serializers and companions. Each
 * table struct holds raw function pointers as nint fields in declaration order. Its read-only
 * properties turn one of those pointers into a typed delegate on every access using
 * Marshal.GetDelegateForFunctionPointer. The delegates use the Cdecl convention, and each
 * instance-level entry takes the native object handle as its first argument, named thiz. Object
 * values cross the boundary as the __Internal handle structs, and text arguments are marshalled as
 * UTF-8 strings.
 */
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
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct RfiNamespace
                                {
                                    internal partial struct PermittedStatusesVTable
                                    {
                                        internal partial struct CompanionVTable
                                        {
                                            /// <summary>
                                            /// Takes the companion object's handle as thiz and
                                            /// returns a general KSerializer handle rather than a
                                            /// type-specific one, so the serializer is reached
                                            /// through the companion.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiPermittedStatusesCompanion__Internal thiz);
                                            /// <summary>
                                            /// Type entries take no arguments and return a raw
                                            /// pointer-sized value; nothing here converts it, so
                                            /// its meaning rests with the caller.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }
                                        /// <summary>
                                        /// Copy returns a handle of the same type built from thiz
                                        /// with the given status and required-attributes list; a
                                        /// function pointer has no default arguments, so a caller
                                        /// who wants a field unchanged must pass its current value,
                                        /// for example one read through Get_Status.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedStatuses__Internal Func_Copy(ModelsRfiPermittedStatuses__Internal thiz, ModelsRfiRfiEnumsRfiStatus__Internal status, KotlinCollectionsList__Internal requiredAttributes);
                                        /// <summary>
                                        /// The U1 return marshalling reads the native result as a
                                        /// single byte, where zero is false and any other value is
                                        /// true, instead of the default four-byte Win32 BOOL; other
                                        /// is typed as KotlinAny so any object handle can be
                                        /// compared.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiPermittedStatuses__Internal thiz, KotlinAny__Internal other);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_RequiredAttributes(ModelsRfiPermittedStatuses__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiEnumsRfiStatus__Internal Func_Get_Status(ModelsRfiPermittedStatuses__Internal thiz);
                                        /// <summary>
                                        /// The hash comes back as a plain 32-bit int and needs no
                                        /// conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiPermittedStatuses__Internal thiz);
                                        /// <summary>
                                        /// This constructor entry takes the leading int and the
                                        /// serialization constructor marker used by the
                                        /// serialization plugin's synthetic constructor; building a
                                        /// value by hand goes through Func_PermittedStatuses_
                                        /// instead, which takes just the two fields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedStatuses__Internal Func_PermittedStatuses(int seen1, ModelsRfiRfiEnumsRfiStatus__Internal status, KotlinCollectionsList__Internal requiredAttributes, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiPermittedStatuses__Internal Func_PermittedStatuses_(ModelsRfiRfiEnumsRfiStatus__Internal status, KotlinCollectionsList__Internal requiredAttributes);
                                        /// <summary>
                                        /// ToString hands back a raw pointer, not a managed string,
                                        /// so reading the text and any release of that memory are
                                        /// left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsRfiPermittedStatuses__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    /// <summary>
                                    /// Pointer table for the required-attributes class. A struct
                                    /// without a StructLayout attribute is laid out sequentially,
                                    /// so field order sets each offset: on a 64-bit process each
                                    /// nint takes eight bytes, which puts typePtr at 0,
                                    /// requiredAttributesPtr at 8, requiredAttributes_Ptr at 16 and
                                    /// get_NamePtr at 24.
                                    /// </summary>
                                    internal struct RequiredAttributesVTable
                                    {
                                        private nint typePtr;
                                        /// <summary>
                                        /// There are two constructor slots: requiredAttributesPtr
                                        /// is converted to the four-argument serialization
                                        /// constructor shape, and requiredAttributes_Ptr to the
                                        /// plain two-argument one.
                                        /// </summary>
                                        private nint requiredAttributesPtr;
                                        private nint requiredAttributes_Ptr;
                                        private nint get_NamePtr;
                                        private nint get_ValuesPtr;
                                        /// <summary>
                                        /// component1 and component2 have no accessor in this
                                        /// struct, but they still occupy slots; removing them would
                                        /// shift copyPtr and every pointer after it.
                                        /// </summary>
                                        private nint component1;
                                        private nint component2;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;
                                        /// <summary>
                                        /// The serializer and companion tables are embedded by
                                        /// value, so their pointers follow toStringPtr directly.
                                        /// With 11 nint fields before it, serializer starts at
                                        /// offset 88 on a 64-bit process, and companion starts six
                                        /// pointers (48 bytes) later, at 136.
                                        /// </summary>
                                        public SerializerVTable serializer;
                                        public CompanionVTable companion;

                                        /// <summary>
                                        /// Each property builds a new delegate from its pointer on
                                        /// every read, and a zero pointer makes
                                        /// GetDelegateForFunctionPointer throw
                                        /// ArgumentNullException, so the table must be filled
                                        /// before any entry is used; a caller invoking an entry
                                        /// repeatedly can keep the returned delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_RequiredAttributes RequiredAttributes => Marshal.GetDelegateForFunctionPointer<Func_RequiredAttributes>(requiredAttributesPtr);
                                        public Func_RequiredAttributes_ RequiredAttributes_ => Marshal.GetDelegateForFunctionPointer<Func_RequiredAttributes_>(requiredAttributes_Ptr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_Values Get_Values => Marshal.GetDelegateForFunctionPointer<Func_Get_Values>(get_ValuesPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these three apart from the
                                        /// Equals, GetHashCode and ToString that every struct
                                        /// inherits from object, which same-named members would
                                        /// otherwise hide.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Pointer table for the generated serializer object;
                                        /// Instance returns a serializer handle, and the other
                                        /// instance entries take that handle as thiz.
                                        /// </summary>
                                        internal struct SerializerVTable
                                        {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint get_DescriptorPtr;
                                            private nint childSerializersPtr;
                                            private nint deserializePtr;
                                            private nint serializePtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                            public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                            /// <summary>
                                            /// Deserialize reads one required-attributes value from
                                            /// the decoder handle, and Serialize writes value to
                                            /// the encoder handle and returns nothing; both run
                                            /// through the serializer handle passed as thiz.
                                            /// </summary>
                                            public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                            public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);

                                            /// <summary>
                                            /// Child serializers come back as a single KotlinArray
                                            /// handle rather than a managed array, so the caller
                                            /// reads its elements through that handle.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRequiredAttributesSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRequiredAttributes__Internal Func_Deserialize(ModelsRfiRequiredAttributesSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                                            /// <summary>
                                            /// The descriptor is returned as a handle to the
                                            /// serialization library's SerialDescriptor for this
                                            /// class.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRequiredAttributesSerializer__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRequiredAttributesSerializer__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiRequiredAttributesSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRequiredAttributes__Internal value);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// The companion table has three slots, at offsets 0, 8 and
                                        /// 16 on a 64-bit process; Instance yields the companion
                                        /// handle that Serializer expects as thiz, so Instance is
                                        /// called first.
                                        /// </summary>
                                        internal struct CompanionVTable
                                        {
                                            private nint typePtr;
                                            private nint instancePtr;
                                            private nint serializerPtr;

                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                            public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRequiredAttributesCompanion__Internal Func_Instance();
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRequiredAttributesCompanion__Internal thiz);
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();
                                        }

                                        /// <summary>
                                        /// Unlike the status copy, name is passed as a managed
                                        /// string that is marshalled to a NUL-terminated UTF-8
                                        /// buffer for the duration of the call, while values stays
                                        /// a list handle; a null name is passed as a null pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRequiredAttributes__Internal Func_Copy(ModelsRfiRequiredAttributes__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal values);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiRequiredAttributes__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Get_Name returns a raw pointer even though name is
                                        /// passed in as a string, so converting the text back is
                                        /// left to the caller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(ModelsRfiRequiredAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Values(ModelsRfiRequiredAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiRequiredAttributes__Internal thiz);
                                        /// <summary>
                                        /// As in the permitted-statuses table, seen1 comes first
                                        /// and the marker last, with name and values between them
                                        /// in the same order as in the plain constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRequiredAttributes__Internal Func_RequiredAttributes(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal values, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRequiredAttributes__Internal Func_RequiredAttributes_([MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinCollectionsList__Internal values);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsRfiRequiredAttributes__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();
                                    }

                                    internal partial struct RfiAttachmentModelVTable
                                    {
                                        /// <summary>
                                        /// Fields are read by position, as in the
                                        /// required-attributes table. set_DownloadStatusPtr sits
                                        /// directly after its getter, and it is the only setter
                                        /// slot in this table.
                                        /// </summary>
                                        private nint typePtr;
                                        private nint rfiAttachmentModelPtr;
                                        private nint get_AttachmentTypePtr;
                                        private nint get_CreatedAtPtr;
                                        private nint get_CreatedByPtr;
                                        private nint get_DownloadStatusPtr;
                                        private nint set_DownloadStatusPtr;
                                        private nint get_FilePathPtr;
                                        private nint get_NamePtr;
                                        private nint get_RemoveAttachmentPtr;
                                        private nint get_RfiIdPtr;
                                        private nint get_UidPtr;
                                        private nint get_UrlPtr;
                                        private nint get_UrnPtr;
                                        private nint get_UrnTypePtr;
                                        /// <summary>
                                        /// The twelve component slots run in the order 1, 10, 11,
                                        /// 12, then 2 through 9, not in numeric order; since
                                        /// position fixes each offset, that order has to stay as
                                        /// written for copyPtr and the later pointers to line up.
                                        /// </summary>
                                        private nint component1;
                                        private nint component10;
                                        private nint component11;
                                        private nint component12;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        private nint component9;
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// Accessors here cover the eleven slots from typePtr to
                                        /// get_RfiIdPtr, and each follows the same per-read
                                        /// conversion and zero-pointer rule as in the
                                        /// required-attributes table.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_RfiAttachmentModel RfiAttachmentModel => Marshal.GetDelegateForFunctionPointer<Func_RfiAttachmentModel>(rfiAttachmentModelPtr);
                                        public Func_Get_AttachmentType Get_AttachmentType => Marshal.GetDelegateForFunctionPointer<Func_Get_AttachmentType>(get_AttachmentTypePtr);
                                        public Func_Get_CreatedAt Get_CreatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedAt>(get_CreatedAtPtr);
                                        public Func_Get_CreatedBy Get_CreatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedBy>(get_CreatedByPtr);
                                        public Func_Get_DownloadStatus Get_DownloadStatus => Marshal.GetDelegateForFunctionPointer<Func_Get_DownloadStatus>(get_DownloadStatusPtr);
                                        /// <summary>
                                        /// Set_DownloadStatus reads the slot right after the
                                        /// getter, matching the field order above; swapping those
                                        /// two fields would swap which function each property
                                        /// calls.
                                        /// </summary>
                                        public Func_Set_DownloadStatus Set_DownloadStatus => Marshal.GetDelegateForFunctionPointer<Func_Set_DownloadStatus>(set_DownloadStatusPtr);
                                        public Func_Get_FilePath Get_FilePath => Marshal.GetDelegateForFunctionPointer<Func_Get_FilePath>(get_FilePathPtr);
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        public Func_Get_RemoveAttachment Get_RemoveAttachment => Marshal.GetDelegateForFunctionPointer<Func_Get_RemoveAttachment>(get_RemoveAttachmentPtr);
                                        public Func_Get_RfiId Get_RfiId => Marshal.GetDelegateForFunctionPointer<Func_Get_RfiId>(get_RfiIdPtr);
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
