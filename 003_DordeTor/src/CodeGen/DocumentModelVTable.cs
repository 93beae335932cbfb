/*
 * Exposes a native table of function pointers for a document model as typed, callable delegates.
 * Each property reads one stored pointer and wraps it with Marshal.GetDelegateForFunctionPointer,
 * so invoking the result runs the native function with the cdecl convention declared on its
 * delegate type. Every delegate except Func_DocumentModel and Func_Type takes a document-model
 * handle, thiz, as its first argument. Models, URNs, ids and timestamps travel as handle structs
 * passed by value, while text-returning getters hand back raw IntPtr values. A handle returned by
 * one call, such as Copy, can be passed as thiz to any other delegate here.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct
        GalbeVanExportedSymbols__Internal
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
                            internal partial struct DocumentsNamespace
                            {
                                internal partial struct ModelsNamespace
                                {
                                    internal partial struct
                                        DocumentModelVTable
                                    {
                                        /// <summary>
                                        /// Every read of this property builds a new delegate, so a
                                        /// caller invoking it many times can keep the returned
                                        /// delegate. If the stored pointer is IntPtr.Zero,
                                        /// GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException rather than returning.
                                        /// </summary>
                                        public Func_Get_InternalVersion Get_InternalVersion =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_InternalVersion>(
                                                get_InternalVersionPtr);

                                        /// <summary>
                                        /// The result comes back as a single byte and is read as a
                                        /// bool, so any nonzero byte means true.
                                        /// </summary>
                                        public Func_Get_IsFDX Get_IsFDX =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_IsFDX>(get_IsFDXPtr);

                                        /// <summary>
                                        /// Works like the other bool getters here: the native
                                        /// function returns one byte, and only zero reads as false.
                                        /// </summary>
                                        public Func_Get_IsRelevantToAEC3DViewerExperience
                                            Get_IsRelevantToAEC3DViewerExperience =>
                                            Marshal
                                                .GetDelegateForFunctionPointer<
                                                    Func_Get_IsRelevantToAEC3DViewerExperience>(
                                                    get_IsRelevantToAEC3DViewerExperiencePtr);

                                        /// <summary>
                                        /// The URN comes back as a handle struct by value and is
                                        /// not decoded here; it can be passed back into other
                                        /// native calls as it is.
                                        /// </summary>
                                        public Func_Get_LatestBubbleUrn Get_LatestBubbleUrn =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_LatestBubbleUrn>(
                                                get_LatestBubbleUrnPtr);

                                        /// <summary>
                                        /// Returns the same ModelsUrn__Internal handle type as
                                        /// Get_LatestBubbleUrn, so the two results can only be told
                                        /// apart by the getter that produced them.
                                        /// </summary>
                                        public Func_Get_LineageUrn Get_LineageUrn =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_LineageUrn>(
                                                get_LineageUrnPtr);

                                        /// <summary>
                                        /// The delegate returns a raw IntPtr, not a string, so the
                                        /// caller must turn the native text into a managed string
                                        /// itself.
                                        /// </summary>
                                        public Func_Get_MimeType Get_MimeType =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_MimeType>(get_MimeTypePtr);

                                        /// <summary>
                                        /// Like Get_MimeType, this yields a raw pointer; no managed
                                        /// string is created until the caller converts it.
                                        /// </summary>
                                        public Func_Get_Name Get_Name =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);

                                        /// <summary>
                                        /// The folder id comes back as a FolderUid__Internal
                                        /// handle, the same type Copy takes as parentFolderUid.
                                        /// </summary>
                                        public Func_Get_ParentFolderUid Get_ParentFolderUid =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_ParentFolderUid>(
                                                get_ParentFolderUidPtr);

                                        /// <summary>
                                        /// Yields a raw pointer to native text, the counterpart of
                                        /// the UTF-8 storageBucketKey string that Copy sends.
                                        /// </summary>
                                        public Func_Get_StorageBucketKey Get_StorageBucketKey =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_StorageBucketKey>(
                                                get_StorageBucketKeyPtr);

                                        /// <summary>
                                        /// Like Get_StorageBucketKey, this returns an IntPtr; Copy
                                        /// sends the same value as a UTF-8 string.
                                        /// </summary>
                                        public Func_Get_StorageObjectKey Get_StorageObjectKey =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_StorageObjectKey>(
                                                get_StorageObjectKeyPtr);

                                        /// <summary>
                                        /// The size is a 64-bit long, the same width Copy uses for
                                        /// storageSize, so values above Int32.MaxValue survive the
                                        /// round trip.
                                        /// </summary>
                                        public Func_Get_StorageSize Get_StorageSize =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_StorageSize>(
                                                get_StorageSizePtr);

                                        /// <summary>
                                        /// Returns the DocumentUid__Internal handle, the same type
                                        /// Copy takes as its uid argument.
                                        /// </summary>
                                        public Func_Get_Uid Get_Uid =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);

                                        /// <summary>
                                        /// Returns the uid path as a raw pointer;
                                        /// TransformingUidPathToSlashes returns a new model handle
                                        /// rather than a string.
                                        /// </summary>
                                        public Func_Get_UidPath Get_UidPath =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_UidPath>(get_UidPathPtr);

                                        /// <summary>
                                        /// The timestamp arrives as a
                                        /// DatetimeAbsoluteDateTime__Internal handle, the same type
                                        /// Copy takes for createdAt and updatedAt.
                                        /// </summary>
                                        public Func_Get_UpdatedAt Get_UpdatedAt =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(
                                                get_UpdatedAtPtr);

                                        /// <summary>
                                        /// Another raw-pointer text getter; Copy takes the same
                                        /// value as a UTF-8 string named updatedBy.
                                        /// </summary>
                                        public Func_Get_UpdatedBy Get_UpdatedBy =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedBy>(get_UpdatedByPtr);

                                        /// <summary>
                                        /// Returns a raw pointer, like the other text getters on
                                        /// this table.
                                        /// </summary>
                                        public Func_Get_UpdatedByName Get_UpdatedByName =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedByName>(
                                                get_UpdatedByNamePtr);

                                        /// <summary>
                                        /// The version id arrives as a DocumentVersionUid__Internal
                                        /// handle, matching Copy's versionUid argument.
                                        /// </summary>
                                        public Func_Get_VersionUid Get_VersionUid =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Get_VersionUid>(
                                                get_VersionUidPtr);

                                        /// <summary>
                                        /// Copy takes the receiver plus a value for every field and
                                        /// returns a new model handle; the argument order it
                                        /// expects is fixed by Func_Copy.
                                        /// </summary>
                                        public Func_Copy Copy =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);

                                        /// <summary>
                                        /// A property named Equals or ToString would hide the
                                        /// member the struct inherits from object, so these three
                                        /// use prefixed names.
                                        /// </summary>
                                        public Func_Equals KotlinEquals =>
                                            Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);

                                        /// <summary>
                                        /// Wraps a native hash function that returns a 32-bit int,
                                        /// the same width as object.GetHashCode.
                                        /// </summary>
                                        public Func_HashCode KotlinHashCode =>
                                            Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);

                                        /// <summary>
                                        /// The native text form comes back as an IntPtr, so the
                                        /// caller decodes it instead of receiving a managed string.
                                        /// </summary>
                                        public Func_ToString KotlinToString =>
                                            Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);

                                        /// <summary>
                                        /// Wraps a native call that takes the receiver and a
                                        /// function handle and returns a model handle.
                                        /// </summary>
                                        public Func_TransformingUidPathToSlashes TransformingUidPathToSlashes =>
                                            Marshal
                                                .GetDelegateForFunctionPointer<Func_TransformingUidPathToSlashes>(
                                                    transformingUidPathToSlashesPtr);

                                        /// <summary>
                                        /// The native side reads arguments by position, so this
                                        /// list must match its signature exactly. Each string is
                                        /// marshalled as a null-terminated UTF-8 buffer that the
                                        /// marshaller allocates before the call and frees after it,
                                        /// and a null string becomes a null pointer. Each bool is
                                        /// sent as one byte. storageSize and internalVersion are
                                        /// 64-bit integers, while displayVersion travels as a
                                        /// KotlinLong__Internal handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentsModelsDocumentModel__Internal Func_Copy(
                                            DocumentsModelsDocumentModel__Internal thiz,
                                            DocumentUid__Internal uid,
                                            ModelsUrn__Internal lineageUrn,
                                            ModelsUrn__Internal latestBubbleUrn,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string uidPath,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string name,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string description,
                                            [MarshalAs(UnmanagedType.U1)]
                                            bool hidden,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string storageBucketKey,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string storageObjectKey,
                                            long storageSize,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string mimeType,
                                            FolderUid__Internal parentFolderUid,
                                            long internalVersion,
                                            KotlinLong__Internal displayVersion,
                                            DocumentVersionUid__Internal versionUid,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string createdBy,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string createdByName,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string updatedBy,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string updatedByName,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string assetPath,
                                            [MarshalAs(UnmanagedType.U1)]
                                            bool hasViewableBubble);

                                        /// <summary>
                                        /// Takes the same parameters as Func_Copy minus the leading
                                        /// receiver, so it builds a model from field values alone.
                                        /// A field added to one list has to be added to the other
                                        /// at the same position.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentsModelsDocumentModel__Internal Func_DocumentModel(
                                            DocumentUid__Internal uid,
                                            ModelsUrn__Internal lineageUrn,
                                            ModelsUrn__Internal latestBubbleUrn,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string uidPath,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string name,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string description,
                                            [MarshalAs(UnmanagedType.U1)]
                                            bool hidden,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string storageBucketKey,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string storageObjectKey,
                                            long storageSize,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string mimeType,
                                            FolderUid__Internal parentFolderUid,
                                            long internalVersion,
                                            KotlinLong__Internal displayVersion,
                                            DocumentVersionUid__Internal versionUid,
                                            DatetimeAbsoluteDateTime__Internal createdAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string createdBy,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string createdByName,
                                            DatetimeAbsoluteDateTime__Internal updatedAt,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string updatedBy,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string updatedByName,
                                            [MarshalAs(UnmanagedType.LPUTF8Str)]
                                            string assetPath,
                                            [MarshalAs(UnmanagedType.U1)]
                                            bool hasViewableBubble);

                                        /// <summary>
                                        /// other is a KotlinAny__Internal handle rather than a
                                        /// document-model handle, so the native side accepts values
                                        /// of other types. The one-byte result is zero for false.
                                        /// </summary>
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Equals(
                                            DocumentsModelsDocumentModel__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// The return type is IntPtr, so the runtime neither
                                        /// decodes nor frees the native text; the caller must do
                                        /// the conversion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_AssetPath(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns the creation timestamp as a handle struct by
                                        /// value, the same type Func_Copy takes as createdAt.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Raw-pointer text getter, the counterpart of Func_Copy's
                                        /// UTF-8 createdBy argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedBy(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns a raw pointer, like Func_Get_CreatedBy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedByName(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns a raw pointer for the text that Func_Copy sends
                                        /// as description.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Description(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Unlike Func_Get_InternalVersion, which returns a plain
                                        /// long, this returns a KotlinLong__Internal handle,
                                        /// matching the displayVersion parameter of Func_Copy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinLong__Internal Func_Get_DisplayVersion(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// The U1 return attribute reads exactly one byte, so a
                                        /// nonzero byte becomes true.
                                        /// </summary>
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Get_HasViewableBubble(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Same one-byte bool convention as
                                        /// Func_Get_HasViewableBubble; matches Func_Copy's hidden
                                        /// parameter.
                                        /// </summary>
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Get_Hidden(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// A primitive 64-bit return that needs no handle, in
                                        /// contrast to Func_Get_DisplayVersion.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_InternalVersion(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// The result is one byte, read as a bool.
                                        /// </summary>
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Get_IsFDX(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// One-byte bool result, read like the other U1 getters
                                        /// here.
                                        /// </summary>
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate bool Func_Get_IsRelevantToAEC3DViewerExperience(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the URN struct by value, so the caller receives
                                        /// a copy of the handle, not a pointer to it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUrn__Internal Func_Get_LatestBubbleUrn(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Same return type as Func_Get_LatestBubbleUrn; the two
                                        /// are distinguished only by the function pointer behind
                                        /// them.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsUrn__Internal Func_Get_LineageUrn(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// The returned IntPtr is raw native text, which the caller
                                        /// must convert.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_MimeType(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns a raw pointer for the text that Func_Copy sends
                                        /// as name.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns the folder handle that Func_Copy takes as
                                        /// parentFolderUid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FolderUid__Internal Func_Get_ParentFolderUid(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Raw-pointer counterpart of Func_Copy's UTF-8
                                        /// storageBucketKey argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_StorageBucketKey(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Raw-pointer counterpart of Func_Copy's UTF-8
                                        /// storageObjectKey argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_StorageObjectKey(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Returns a 64-bit size, matching the long that Func_Copy
                                        /// sends as storageSize.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate long Func_Get_StorageSize(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns the document id handle that Func_Copy takes as
                                        /// uid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentUid__Internal Func_Get_Uid(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Returns the uid path as a raw pointer to native text.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UidPath(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Timestamp handle by value, the type Func_Copy takes as
                                        /// updatedAt.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// Raw-pointer text getter, the counterpart of Func_Copy's
                                        /// updatedBy argument.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedBy(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns a raw pointer, like Func_Get_UpdatedBy.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedByName(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// Returns the version handle that Func_Copy takes as
                                        /// versionUid.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentVersionUid__Internal Func_Get_VersionUid(
                                            DocumentsModelsDocumentModel__Internal thiz);

                                        /// <summary>
                                        /// The hash is a 32-bit int, so it can be used directly
                                        /// wherever a .NET hash code is expected.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// The text form comes back as an IntPtr; the caller
                                        /// converts it.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(DocumentsModelsDocumentModel__Internal
                                            thiz);

                                        /// <summary>
                                        /// transform is passed as a KotlinFunction1__Internal
                                        /// handle, not a .NET delegate, so the caller must already
                                        /// hold a native function object. The result is a model
                                        /// handle.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentsModelsDocumentModel__Internal
                                            Func_TransformingUidPathToSlashes(
                                                DocumentsModelsDocumentModel__Internal thiz,
                                                KotlinFunction1__Internal transform);

                                        /// <summary>
                                        /// The only delegate here with no parameters; it returns an
                                        /// IntPtr.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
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
