/*
 * Describes the cdecl native functions behind an attachment model and turns the stored function
 * pointers into callable .NET delegates. Each accessor property reads a pointer field of this
 * partial struct, such as copyPtr or get_NamePtr, and passes it to
 * Marshal.GetDelegateForFunctionPointer to get the matching delegate type. The constructor and
 * type delegates take no receiver, and every other delegate takes the model handle as its first
 * argument, thiz. String getters hand back raw nint pointers, while string arguments are marshaled
 * to UTF-8 for the length of one call.
 */
using System.Runtime.InteropServices;

#pragma warning disable CS0109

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
                                internal partial struct SubmittalNamespace
                                {
                                    internal partial struct GGSubmittalAttachmentModelVTable
                                    {

                                        /// <summary>
                                        /// Native arguments are matched only by position, so this
                                        /// order must stay the same as the native function and as
                                        /// Func_GGSubmittalAttachmentModel, with thiz first.
                                        /// Swapping two string parameters would still compile but
                                        /// would put each value in the other's slot. Each string
                                        /// goes through a temporary UTF-8 buffer that the marshaler
                                        /// frees after the call returns, and a null string becomes
                                        /// a null pointer. Each bool is passed as one byte (U1)
                                        /// instead of the default four-byte BOOL.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalAttachmentModel__Internal Func_Copy(
                                            ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz,
                                            GGSubmittalAttachmentUid__Internal uid,
                                            GGSubmittalItemUid__Internal itemId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string name,
                                            [MarshalAs(UnmanagedType.U1)] bool isFileUploaded,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string url,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string asyncState,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string uploadUrn,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string urn,
                                            KotlinInt__Internal urnVersion,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string revisionFolderUrn,
                                            [MarshalAs(UnmanagedType.U1)] bool isResponse,
                                            KotlinInt__Internal revision,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string urnTypeId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string attachmentTypeId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string urnPage,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string resourceUrns,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy,
                                            [MarshalAs(UnmanagedType.U1)] bool isReview,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string filePath,
                                            ModelsBinaryDataBinaryDownloadStatus__Internal downloadStatus
                                        );

                                        /// <summary>
                                        /// The expression body runs on every read, so each access
                                        /// builds its delegate again from copyPtr. A zero copyPtr
                                        /// makes GetDelegateForFunctionPointer throw rather than
                                        /// return a delegate, so the pointer field must be filled
                                        /// before this is read.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);


                                        /// <summary>
                                        /// The result is the native string's raw address, not a
                                        /// marshaled string. No .NET string is built here, and the
                                        /// caller chooses how to read the text behind the pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_AsyncState(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);


                                        /// <summary>
                                        /// Uses the same raw-pointer return as the other string
                                        /// getters, so declaring it as string would change how the
                                        /// marshaler treats the returned address.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_AttachmentTypeId(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);


                                        /// <summary>
                                        /// Like the other string getters, it returns a pointer that
                                        /// the caller must decode itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CategoryId(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);


                                        /// <summary>
                                        /// Returns the timestamp struct by value, typed the same as
                                        /// the createdAt argument of Copy and the constructor. Its
                                        /// layout must match the native return value exactly.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);


                                        /// <summary>
                                        /// Returns the creator text as a raw pointer, like the
                                        /// other string fields.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_CreatedBy(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);


                                        /// <summary>
                                        /// Returns the same status type that
                                        /// Func_Set_DownloadStatus writes, so the two delegates
                                        /// form the read and write pair for that field.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsBinaryDataBinaryDownloadStatus__Internal Func_Get_DownloadStatus(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);


                                        /// <summary>
                                        /// Returns the stored file path as a raw pointer. The text
                                        /// is not copied into managed memory by this call.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_FilePath(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Gets its delegate from get_FilePathPtr each time it is
                                        /// read.
                                        /// </summary>
                                        public Func_Get_FilePath Get_FilePath => Marshal.GetDelegateForFunctionPointer<Func_Get_FilePath>(get_FilePathPtr);


                                        /// <summary>
                                        /// The U1 return attribute makes the marshaler read a
                                        /// single byte. The default four-byte BOOL would also read
                                        /// the upper bytes of a one-byte native result, which could
                                        /// turn false into true.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsFileUploaded(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_IsFileUploadedPtr. The one-byte return rule
                                        /// declared on the delegate type applies to every delegate
                                        /// this property creates.
                                        /// </summary>
                                        public Func_Get_IsFileUploaded Get_IsFileUploaded => Marshal.GetDelegateForFunctionPointer<Func_Get_IsFileUploaded>(get_IsFileUploadedPtr);


                                        /// <summary>
                                        /// Reads a one-byte boolean, marshaled the same way as
                                        /// isResponse is passed to Copy and the constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsResponse(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_IsResponsePtr in a new delegate on each read.
                                        /// </summary>
                                        public Func_Get_IsResponse Get_IsResponse => Marshal.GetDelegateForFunctionPointer<Func_Get_IsResponse>(get_IsResponsePtr);


                                        /// <summary>
                                        /// Returns the review flag as one byte, in line with the
                                        /// isReview parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsReview(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_IsReviewPtr.
                                        /// </summary>
                                        public Func_Get_IsReview Get_IsReview => Marshal.GetDelegateForFunctionPointer<Func_Get_IsReview>(get_IsReviewPtr);


                                        /// <summary>
                                        /// Returns the item identifier struct by value, with the
                                        /// same type that Copy and the constructor accept as
                                        /// itemId.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalItemUid__Internal Func_Get_ItemId(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_ItemIdPtr.
                                        /// </summary>
                                        public Func_Get_ItemId Get_ItemId => Marshal.GetDelegateForFunctionPointer<Func_Get_ItemId>(get_ItemIdPtr);


                                        /// <summary>
                                        /// Returns the name as a raw pointer, even though Copy and
                                        /// the constructor take name as a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_NamePtr.
                                        /// </summary>
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);


                                        /// <summary>
                                        /// resourceUrns is a single UTF-8 string on the way in and
                                        /// a single raw pointer on the way out. Any splitting into
                                        /// separate values happens outside these delegates.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_ResourceUrns(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_ResourceUrnsPtr.
                                        /// </summary>
                                        public Func_Get_ResourceUrns Get_ResourceUrns => Marshal.GetDelegateForFunctionPointer<Func_Get_ResourceUrns>(get_ResourceUrnsPtr);


                                        /// <summary>
                                        /// Returns the wrapper type KotlinInt__Internal rather than
                                        /// a plain int, matching the revision parameter.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinInt__Internal Func_Get_Revision(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_RevisionPtr.
                                        /// </summary>
                                        public Func_Get_Revision Get_Revision => Marshal.GetDelegateForFunctionPointer<Func_Get_Revision>(get_RevisionPtr);


                                        /// <summary>
                                        /// Returns the revision folder URN as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_RevisionFolderUrn(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_RevisionFolderUrnPtr.
                                        /// </summary>
                                        public Func_Get_RevisionFolderUrn Get_RevisionFolderUrn => Marshal.GetDelegateForFunctionPointer<Func_Get_RevisionFolderUrn>(get_RevisionFolderUrnPtr);


                                        /// <summary>
                                        /// Returns the attachment's own identifier struct by value,
                                        /// with the type used for uid in Copy and the constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate GGSubmittalAttachmentUid__Internal Func_Get_Uid(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UidPtr.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);


                                        /// <summary>
                                        /// Returns by value with the same struct type as createdAt,
                                        /// so both timestamps are read the same way.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UpdatedAtPtr.
                                        /// </summary>
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);


                                        /// <summary>
                                        /// Returns the updater text as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UpdatedBy(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UpdatedByPtr.
                                        /// </summary>
                                        public Func_Get_UpdatedBy Get_UpdatedBy => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);


                                        /// <summary>
                                        /// Returns the upload URN as a raw pointer. It is passed
                                        /// separately from urn in Copy and the constructor.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UploadUrn(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UploadUrnPtr.
                                        /// </summary>
                                        public Func_Get_UploadUrn Get_UploadUrn => Marshal.GetDelegateForFunctionPointer<Func_Get_UploadUrn>(get_UploadUrnPtr);


                                        /// <summary>
                                        /// Returns the URL as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Url(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UrlPtr.
                                        /// </summary>
                                        public Func_Get_Url Get_Url => Marshal.GetDelegateForFunctionPointer<Func_Get_Url>(get_UrlPtr);


                                        /// <summary>
                                        /// Returns the URN text as a raw pointer. Its version
                                        /// number is read separately through Func_Get_UrnVersion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Urn(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UrnPtr.
                                        /// </summary>
                                        public Func_Get_Urn Get_Urn => Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);


                                        /// <summary>
                                        /// Returns the URN page text as a raw pointer, since
                                        /// urnPage is declared as a string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UrnPage(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UrnPagePtr.
                                        /// </summary>
                                        public Func_Get_UrnPage Get_UrnPage => Marshal.GetDelegateForFunctionPointer<Func_Get_UrnPage>(get_UrnPagePtr);


                                        /// <summary>
                                        /// Returns the URN type identifier as a raw pointer.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_UrnTypeId(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UrnTypeIdPtr.
                                        /// </summary>
                                        public Func_Get_UrnTypeId Get_UrnTypeId => Marshal.GetDelegateForFunctionPointer<Func_Get_UrnTypeId>(get_UrnTypeIdPtr);


                                        /// <summary>
                                        /// Returns the same wrapper integer type that urnVersion
                                        /// has as an argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinInt__Internal Func_Get_UrnVersion(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Wraps get_UrnVersionPtr.
                                        /// </summary>
                                        public Func_Get_UrnVersion Get_UrnVersion => Marshal.GetDelegateForFunctionPointer<Func_Get_UrnVersion>(get_UrnVersionPtr);


                                        /// <summary>
                                        /// other is typed as a general KotlinAny__Internal handle,
                                        /// so any object handle can be compared, not only an
                                        /// attachment model. The result comes back as one byte
                                        /// (U1).
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Exposed as KotlinEquals instead of Equals, because a
                                        /// member named Equals would hide the object.Equals method
                                        /// this struct inherits.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        
                                        /// <summary>
                                        /// Returns a plain int, not KotlinInt__Internal, so the
                                        /// value can be used directly as a .NET hash code.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Named KotlinHashCode so it does not hide the inherited
                                        /// GetHashCode.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);


                                        /// <summary>
                                        /// Returns the text form as a raw pointer, like the field
                                        /// getters. It is not a managed string.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz);

                                        /// <summary>
                                        /// Named KotlinToString so it does not collide with
                                        /// object.ToString.
                                        /// </summary>
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);


                                        /// <summary>
                                        /// Creates a model from the full field list with no
                                        /// receiver. The parameters keep the same order as Copy
                                        /// without its leading thiz. Strings and bools are
                                        /// marshaled here exactly as they are in Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsSubmittalGGSubmittalAttachmentModel__Internal Func_GGSubmittalAttachmentModel(
                                            GGSubmittalAttachmentUid__Internal uid,
                                            GGSubmittalItemUid__Internal itemId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string name,
                                            [MarshalAs(UnmanagedType.U1)] bool isFileUploaded,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string url,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string asyncState,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string uploadUrn,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string urn,
                                            KotlinInt__Internal urnVersion,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string revisionFolderUrn,
                                            [MarshalAs(UnmanagedType.U1)] bool isResponse,
                                            KotlinInt__Internal revision,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string urnTypeId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string categoryId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string attachmentTypeId,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string urnPage,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string resourceUrns,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string createdBy,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string updatedBy,
                                            [MarshalAs(UnmanagedType.U1)] bool isReview,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)] string filePath,
                                            ModelsBinaryDataBinaryDownloadStatus__Internal downloadStatus
                                        );


                                        /// <summary>
                                        /// The only delegate here that writes a field of an
                                        /// existing model. It returns nothing, so a change made
                                        /// through it shows up only by calling
                                        /// Func_Get_DownloadStatus afterwards. The @ lets the
                                        /// parameter be named set.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate void Func_Set_DownloadStatus(ModelsSubmittalGGSubmittalAttachmentModel__Internal thiz, ModelsBinaryDataBinaryDownloadStatus__Internal @set);

                                        /// <summary>
                                        /// Takes no arguments, unlike the other delegates, and
                                        /// returns a native handle as nint.
                                        /// </summary>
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
    }
}
