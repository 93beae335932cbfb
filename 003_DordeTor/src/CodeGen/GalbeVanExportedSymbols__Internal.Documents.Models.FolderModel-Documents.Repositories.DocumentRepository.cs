/*
 * Maps tables of native function pointers onto typed managed delegates, so C# code can call a
 * native library for folder models, project document settings models and a document repository.
 * Each table is a struct whose IntPtr fields sit in the same order as the native table, so a table
 * read from native memory puts each pointer in its matching field. Properties turn a field into a
 * callable delegate with Marshal.GetDelegateForFunctionPointer on every access. The nested
 * delegate types fix the cdecl calling convention and how each argument and result crosses the
 * boundary. String arguments are marshalled as UTF-8, and getters typed IntPtr hand back raw
 * native pointers.
 */
using System;
using System.Collections.Concurrent;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        internal unsafe partial struct KotlinNamespace
        {
            internal unsafe partial struct RootNamespace
            {
                internal unsafe partial struct ComNamespace
                {
                    internal unsafe partial struct DordetorNamespace
                    {
                        internal unsafe partial struct GalbevanNamespace
                        {
                            internal unsafe partial struct DocumentsNamespace
                            {
                                internal unsafe partial struct ModelsNamespace
                                {
                                    internal partial struct FolderModelVTable
                                    {
                                        /// <summary>
                                        /// Each access builds a new delegate from the stored
                                        /// pointer instead of caching one, so a caller that invokes
                                        /// a getter many times can keep the delegate in a local. If
                                        /// the pointer is zero, GetDelegateForFunctionPointer
                                        /// throws ArgumentNullException here, on property access,
                                        /// before any native call is made.
                                        /// </summary>
                                        public Func_Get_CreatedByName Get_CreatedByName => Marshal.GetDelegateForFunctionPointer<Func_Get_CreatedByName>(get_CreatedByNamePtr);
                                        /// <summary>
                                        /// The delegate marshals its bool result as U1, a single
                                        /// byte, so the native side must return it in one byte. The
                                        /// default marshalling would read a four-byte BOOL and
                                        /// could see garbage in the upper bytes.
                                        /// </summary>
                                        public Func_Get_Hidden Get_Hidden => Marshal.GetDelegateForFunctionPointer<Func_Get_Hidden>(get_HiddenPtr);
                                        public Func_Get_IsRoot Get_IsRoot => Marshal.GetDelegateForFunctionPointer<Func_Get_IsRoot>(get_IsRootPtr);
                                        /// <summary>
                                        /// The result is an IntPtr rather than a string, so the
                                        /// marshaller neither copies nor releases the returned
                                        /// memory. Reading it, for example with
                                        /// Marshal.PtrToStringUTF8, and handling its lifetime is
                                        /// left to the caller.
                                        /// </summary>
                                        public Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<Func_Get_Name>(get_NamePtr);
                                        /// <summary>
                                        /// Identifiers come back as FolderUid__Internal values
                                        /// returned by value, not as pointers, so nothing is left
                                        /// to free on the managed side.
                                        /// </summary>
                                        public Func_Get_ParentUid Get_ParentUid => Marshal.GetDelegateForFunctionPointer<Func_Get_ParentUid>(get_ParentUidPtr);
                                        public Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<Func_Get_Uid>(get_UidPtr);
                                        public Func_Get_UidPath Get_UidPath => Marshal.GetDelegateForFunctionPointer<Func_Get_UidPath>(get_UidPathPtr);
                                        public Func_Get_UpdatedAt Get_UpdatedAt => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedAt>(get_UpdatedAtPtr);
                                        public Func_Get_UpdatedByName Get_UpdatedByName => Marshal.GetDelegateForFunctionPointer<Func_Get_UpdatedByName>(get_UpdatedByNamePtr);
                                        public Func_Get_Urn Get_Urn => Marshal.GetDelegateForFunctionPointer<Func_Get_Urn>(get_UrnPtr);
                                        /// <summary>
                                        /// Copy takes the instance plus one argument per field, in
                                        /// the order of Func_Copy below, and returns a model
                                        /// handle. Native calls have no default arguments, so every
                                        /// value must be passed. For a field that should not
                                        /// change, pass the current value read through the getters
                                        /// above.
                                        /// </summary>
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        /// <summary>
                                        /// The Kotlin prefix keeps these properties apart from
                                        /// Equals, GetHashCode and ToString, which every struct
                                        /// inherits from object. A property named Equals would hide
                                        /// that inherited method.
                                        /// </summary>
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Cdecl passes arguments by position, so this parameter
                                        /// list must match the native function exactly. Swapping
                                        /// two parameters of the same type, such as urn and name or
                                        /// createdAt and updatedAt, would still compile and run,
                                        /// but the native side would store each value in the other
                                        /// field.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentsModelsFolderModel__Internal Func_Copy(DocumentsModelsFolderModel__Internal thiz, FolderUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string urn, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, FolderUid__Internal parentUid, [MarshalAs (UnmanagedType.U1)] bool hidden, [MarshalAs (UnmanagedType.U1)] bool isRoot, [MarshalAs (UnmanagedType.LPUTF8Str)] string uidPath, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string createdByName, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string updatedByName);
                                        /// <summary>
                                        /// The other argument is typed KotlinAny__Internal rather
                                        /// than a folder model handle, so the comparison accepts
                                        /// any handle of that wider type.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(DocumentsModelsFolderModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Takes the same field values as Func_Copy without the
                                        /// leading thiz argument, building a model handle from
                                        /// field values alone. It keeps the same positional order,
                                        /// so the same risk of swapped same-typed arguments
                                        /// applies.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentsModelsFolderModel__Internal Func_FolderModel(FolderUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string urn, [MarshalAs (UnmanagedType.LPUTF8Str)] string name, FolderUid__Internal parentUid, [MarshalAs (UnmanagedType.U1)] bool hidden, [MarshalAs (UnmanagedType.U1)] bool isRoot, [MarshalAs (UnmanagedType.LPUTF8Str)] string uidPath, DatetimeAbsoluteDateTime__Internal createdAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string createdByName, DatetimeAbsoluteDateTime__Internal updatedAt, [MarshalAs (UnmanagedType.LPUTF8Str)] string updatedByName);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_CreatedByName(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Get_Hidden(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Get_IsRoot(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Name(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FolderUid__Internal Func_Get_ParentUid(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate FolderUid__Internal Func_Get_Uid(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UidPath(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_UpdatedByName(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Get_Urn(DocumentsModelsFolderModel__Internal thiz);
                                        /// <summary>
                                        /// The hash result is a 32-bit Int32, the same width as the
                                        /// value GetHashCode returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(DocumentsModelsFolderModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    /// <summary>
                                    /// A table of ten pointer-sized slots. Structs default to
                                    /// sequential layout, so the count and order of the fields must
                                    /// match the native table, and inserting or reordering a field
                                    /// shifts every slot after it. In a 64-bit process, for
                                    /// example, copyPtr is the seventh field and sits at offset 6 ×
                                    /// 8 = 48 bytes.
                                    /// </summary>
                                    internal struct ProjectDocumentsSettingsModelVTable
                                    {
                                        private IntPtr typePtr;
                                        private IntPtr projectDocumentsSettingsModelPtr;
                                        private IntPtr get_FolderFullPathEnabledPtr;
                                        private IntPtr get_PublicLinkSharingEnabledPtr;
                                        /// <summary>
                                        /// component1 and component2 have no delegate property in
                                        /// this struct, but they must stay in place to keep copyPtr
                                        /// and the slots after it at their native offsets.
                                        /// </summary>
                                        private IntPtr component1;
                                        private IntPtr component2;
                                        private IntPtr copyPtr;
                                        private IntPtr equalsPtr;
                                        private IntPtr hashCodePtr;
                                        private IntPtr toStringPtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        /// <summary>
                                        /// The constructor delegate takes publicLinkSharingEnabled
                                        /// first and folderFullPathEnabled second, the reverse of
                                        /// the order of the getter fields above. Follow the
                                        /// delegate signature, not the field order, when passing
                                        /// the flags.
                                        /// </summary>
                                        public Func_ProjectDocumentsSettingsModel ProjectDocumentsSettingsModel => Marshal.GetDelegateForFunctionPointer<Func_ProjectDocumentsSettingsModel>(projectDocumentsSettingsModelPtr);
                                        public Func_Get_FolderFullPathEnabled Get_FolderFullPathEnabled => Marshal.GetDelegateForFunctionPointer<Func_Get_FolderFullPathEnabled>(get_FolderFullPathEnabledPtr);
                                        public Func_Get_PublicLinkSharingEnabled Get_PublicLinkSharingEnabled => Marshal.GetDelegateForFunctionPointer<Func_Get_PublicLinkSharingEnabled>(get_PublicLinkSharingEnabledPtr);
                                        public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                        public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                        public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                        public Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                        /// <summary>
                                        /// Copy uses the same positional order as the constructor,
                                        /// publicLinkSharingEnabled before folderFullPathEnabled.
                                        /// Both are bools, so a swapped call compiles but flips the
                                        /// settings. For example, Copy(thiz, true, false) turns
                                        /// public link sharing on and folder full paths off.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentsModelsProjectDocumentsSettingsModel__Internal Func_Copy(DocumentsModelsProjectDocumentsSettingsModel__Internal thiz, [MarshalAs (UnmanagedType.U1)] bool publicLinkSharingEnabled, [MarshalAs (UnmanagedType.U1)] bool folderFullPathEnabled);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(DocumentsModelsProjectDocumentsSettingsModel__Internal thiz, KotlinAny__Internal other);
                                        /// <summary>
                                        /// Like the folder getters, both flag getters return a
                                        /// single-byte U1 bool, so the native side must return one
                                        /// byte holding 0 or 1.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Get_FolderFullPathEnabled(DocumentsModelsProjectDocumentsSettingsModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Get_PublicLinkSharingEnabled(DocumentsModelsProjectDocumentsSettingsModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Int32 Func_HashCode(DocumentsModelsProjectDocumentsSettingsModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate DocumentsModelsProjectDocumentsSettingsModel__Internal Func_ProjectDocumentsSettingsModel([MarshalAs (UnmanagedType.U1)] bool publicLinkSharingEnabled, [MarshalAs (UnmanagedType.U1)] bool folderFullPathEnabled);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_ToString(DocumentsModelsProjectDocumentsSettingsModel__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                }
                                internal unsafe partial struct RepositoriesNamespace
                                {
                                    /// <summary>
                                    /// The three repository tables are embedded by value, one after
                                    /// another, so the size of each table fixes where the next one
                                    /// starts. Adding a slot to DocumentRepositoryVTable would
                                    /// shift folderRepository and
                                    /// projectDocumentsSettingsRepository away from their native
                                    /// offsets.
                                    /// </summary>
                                    public DocumentRepositoryVTable documentRepository;
                                    public FolderRepositoryVTable folderRepository;
                                    public ProjectDocumentsSettingsRepositoryVTable projectDocumentsSettingsRepository;
                                    internal partial struct DocumentRepositoryVTable
                                    {
                                        /// <summary>
                                        /// Six pointer slots in native order, with typePtr first.
                                        /// In a 64-bit process getByUidPtr, the last one, sits at
                                        /// offset 5 × 8 = 40 bytes, and the whole table takes 48
                                        /// bytes before folderRepository begins.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr allPtr;
                                        private IntPtr allDocumentsTransformingDocumentPathPtr;
                                        private IntPtr fetchByUidsOrUrnsPtr;
                                        private IntPtr getByLineageUrnPtr;
                                        private IntPtr getByUidPtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_All All => Marshal.GetDelegateForFunctionPointer<Func_All>(allPtr);
                                        public Func_AllDocumentsTransformingDocumentPath AllDocumentsTransformingDocumentPath => Marshal.GetDelegateForFunctionPointer<Func_AllDocumentsTransformingDocumentPath>(allDocumentsTransformingDocumentPathPtr);
                                        public Func_FetchByUidsOrUrns FetchByUidsOrUrns => Marshal.GetDelegateForFunctionPointer<Func_FetchByUidsOrUrns>(fetchByUidsOrUrnsPtr);
                                        public Func_GetByLineageUrn GetByLineageUrn => Marshal.GetDelegateForFunctionPointer<Func_GetByLineageUrn>(getByLineageUrnPtr);
                                        public Func_GetByUid GetByUid => Marshal.GetDelegateForFunctionPointer<Func_GetByUid>(getByUidPtr);
                                        /// <summary>
                                        /// All and AllDocumentsTransformingDocumentPath both take
                                        /// only the repository handle but return different types: a
                                        /// ListQuery__Internal here and a
                                        /// KotlinCollectionsList__Internal below. Callers switching
                                        /// between them must handle the result type that each one
                                        /// returns.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ListQuery__Internal Func_All(DocumentsRepositoriesDocumentRepository__Internal thiz);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_AllDocumentsTransformingDocumentPath(DocumentsRepositoriesDocumentRepository__Internal thiz);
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
