/*
 * Defines, as nested value types, tables of native function pointers for several repository
 * objects and a sheets group, together with the Cdecl delegate signatures those pointers are
 * called through. Each table struct stores raw IntPtr slots in a fixed declaration order and
 * exposes each slot through a property that turns it into a callable delegate with
 * Marshal.GetDelegateForFunctionPointer at the moment it is read. Outer structs hold these tables
 * by value, so a group forms one contiguous block whose field order decides where each pointer
 * sits. Instance calls take the repository handle as an explicit first argument named thiz, while
 * every Type function takes no arguments.
 */
namespace CodeGen;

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
                    internal partial struct GalbevanNamespace
                    {
                        internal partial struct RepositoriesNamespace
                        {
                            internal partial struct ProgressTrackingNamespace
                            {
                                internal partial struct PTProgressLogRepositoryVTable
                                {
                                    /// <summary>
                                    /// Signature for a lookup by activity uid. A plain Cdecl
                                    /// function pointer carries no receiver, so the repository
                                    /// handle travels explicitly as thiz, and the result comes back
                                    /// as a ListQuery__Internal struct by value. Both arguments are
                                    /// passed as the struct types named here, so their layouts must
                                    /// match what the native function expects, or it reads the
                                    /// wrong bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_ByActivityUid(global::CodeGen.RepositoriesProgressTrackingPTProgressLogRepository__Internal thiz, global::CodeGen.PTActivityUid__Internal activityUid);

                                    /// <summary>
                                    /// The description is marked LPUTF8Str, so the marshaler
                                    /// converts the managed string to a null-terminated UTF-8 copy
                                    /// for the duration of the call and frees it afterwards; a null
                                    /// string arrives as a null pointer. The native side must copy
                                    /// the text if it keeps it after returning. The single draft is
                                    /// passed by value and the call yields an
                                    /// OperationUid__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.OperationUid__Internal Func_CreateProgressLog(global::CodeGen.RepositoriesProgressTrackingPTProgressLogRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, global::CodeGen.ModelsProgressTrackingPTProgressLogDraftModel__Internal draft);

                                    /// <summary>
                                    /// Batch counterpart of Func_CreateProgressLog. The same UTF-8
                                    /// rule applies to the description, but the drafts arrive as
                                    /// one KotlinCollectionsList__Internal value instead of a
                                    /// single draft, and the whole batch still yields just one
                                    /// OperationUid__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.OperationUid__Internal Func_CreateProgressLogs(global::CodeGen.RepositoriesProgressTrackingPTProgressLogRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, global::CodeGen.KotlinCollectionsList__Internal drafts);

                                    /// <summary>
                                    /// Unlike the two create signatures, this one returns void
                                    /// rather than an OperationUid__Internal, so the caller
                                    /// receives no value to track the call by; only the handle is
                                    /// sent.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(global::CodeGen.RepositoriesProgressTrackingPTProgressLogRepository__Internal thiz);

                                    /// <summary>
                                    /// Same shape as Func_ByActivityUid without the uid filter:
                                    /// only the handle is passed, and the result is again a
                                    /// ListQuery__Internal returned by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_FetchAll(global::CodeGen.RepositoriesProgressTrackingPTProgressLogRepository__Internal thiz);

                                    /// <summary>
                                    /// Differs from Func_ByActivityUid only in its result,
                                    /// OneQuery__Internal instead of ListQuery__Internal, so a call
                                    /// site switching between the two must handle a different
                                    /// result struct.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.OneQuery__Internal Func_LatestByActivityUid(global::CodeGen.RepositoriesProgressTrackingPTProgressLogRepository__Internal thiz, global::CodeGen.PTActivityUid__Internal activityUid);

                                    /// <summary>
                                    /// Has no thiz parameter, so it is invoked without any
                                    /// repository handle; its result is a raw IntPtr that nothing
                                    /// in these structs interprets.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }
                            }

                            /// <summary>
                            /// Groups four function tables as instance fields; the nested struct
                            /// declarations add no size. In a 64-bit process each IntPtr is 8 bytes
                            /// and the tables hold 5, 4, 6 and 5 slots, so they take 40 bytes at
                            /// offset 0, 32 at 40, 48 at 72 and 40 at 120, 160 bytes in all. In a
                            /// 32-bit process every one of these figures halves.
                            /// </summary>
                            internal struct RecentactivityNamespace
                            {
                                /// <summary>
                                /// Table of five pointers for the document repository. Each slot is
                                /// private and reachable only through the property of the same
                                /// stem, which wraps it in the matching delegate type declared
                                /// further down.
                                /// </summary>
                                internal struct RecentlyUsedDocumentModelRepositoryVTable
                                {
                                    /// <summary>
                                    /// Slot order sets the layout. C# structs default to sequential
                                    /// layout, so on 64-bit typePtr sits at offset 0, listModelsPtr
                                    /// at 8, markUsedPtr at 16, mostRecentPtr at 24 and
                                    /// removeDocumentPtr at 32; inserting or reordering a field
                                    /// moves every later pointer.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    /// <summary>
                                    /// Read by the ListModels property. A zero value here makes
                                    /// GetDelegateForFunctionPointer throw ArgumentNullException
                                    /// instead of producing a delegate.
                                    /// </summary>
                                    private global::System.IntPtr listModelsPtr;
                                    /// <summary>
                                    /// Paired with Func_MarkUsed, the only signature in this table
                                    /// that takes a DocumentUid__Internal and returns a model
                                    /// struct.
                                    /// </summary>
                                    private global::System.IntPtr markUsedPtr;
                                    /// <summary>
                                    /// Paired with Func_MostRecent, which has the same parameters
                                    /// and result type as Func_ListModels.
                                    /// </summary>
                                    private global::System.IntPtr mostRecentPtr;
                                    /// <summary>
                                    /// Last slot of the table, at offset 32 on 64-bit; it backs the
                                    /// void Func_RemoveDocument signature.
                                    /// </summary>
                                    private global::System.IntPtr removeDocumentPtr;

                                    /// <summary>
                                    /// Each read runs the conversion again and the struct caches no
                                    /// delegate, so a caller invoking the same function many times
                                    /// can hold the returned delegate in a local.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            // Builds a delegate of the given type over the raw
                                            // address. The Cdecl attribute on Func_Type sets the
                                            // calling convention used when it is invoked, so that
                                            // attribute and the native function must agree.
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Returns a Func_ListModels bound to listModelsPtr. The field
                                    /// and the delegate type must stay paired, because converting a
                                    /// pointer to the wrong signature is not detected when the
                                    /// delegate is created.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_ListModels ListModels
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_ListModels>(listModelsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds markUsedPtr to Func_MarkUsed, which takes a
                                    /// DocumentUid__Internal and returns a
                                    /// ModelsRecentactivityRecentlyUsedDocumentModel__Internal by
                                    /// value.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_MarkUsed MarkUsed
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_MarkUsed>(markUsedPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds mostRecentPtr to Func_MostRecent; a zero slot throws
                                    /// here, not at the later invocation.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_MostRecent MostRecent
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_MostRecent>(mostRecentPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds removeDocumentPtr to Func_RemoveDocument, a void call
                                    /// that hands nothing back.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_RemoveDocument RemoveDocument
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable.Func_RemoveDocument>(removeDocumentPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Handle-only query returning ListQuery__Internal. Delegates
                                    /// with this name also appear in the other tables, but each is
                                    /// a distinct nested type with its own thiz struct, so one
                                    /// cannot be passed where another is expected.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_ListModels(global::CodeGen.RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal thiz);

                                    /// <summary>
                                    /// The uid struct is passed by value, and unlike the list
                                    /// signatures the result is the document model struct itself
                                    /// rather than a query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ModelsRecentactivityRecentlyUsedDocumentModel__Internal Func_MarkUsed(global::CodeGen.RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal thiz, global::CodeGen.DocumentUid__Internal uid);

                                    /// <summary>
                                    /// Same parameters and result type as Func_ListModels; the two
                                    /// differ only in which slot they are bound to.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_MostRecent(global::CodeGen.RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal thiz);

                                    /// <summary>
                                    /// Void counterpart to Func_MarkUsed. It takes the same
                                    /// DocumentUid__Internal but returns nothing.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_RemoveDocument(global::CodeGen.RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal thiz, global::CodeGen.DocumentUid__Internal uid);

                                    /// <summary>
                                    /// Every table declares its own parameterless Func_Type, so
                                    /// each Type property has a distinct delegate type even though
                                    /// all the signatures are identical.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Four-slot table for search history: 32 bytes on 64-bit, starting
                                /// 40 bytes into RecentactivityNamespace. Unlike the document table
                                /// it has no removal slot, and its last slot is
                                /// mostRecentSearchesPtr.
                                /// </summary>
                                internal struct RecentlyUsedSheetSearchModelRepositoryVTable
                                {
                                    /// <summary>
                                    /// Offsets on 64-bit: typePtr 0, listModelsPtr 8, markUsedPtr
                                    /// 16, mostRecentSearchesPtr 24; reordering these changes which
                                    /// function each property reaches.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    private global::System.IntPtr listModelsPtr;
                                    private global::System.IntPtr markUsedPtr;
                                    /// <summary>
                                    /// Final slot of this table; the next table's typePtr follows
                                    /// it directly inside RecentactivityNamespace.
                                    /// </summary>
                                    private global::System.IntPtr mostRecentSearchesPtr;

                                    /// <summary>
                                    /// Same pattern as the document table: the conversion runs on
                                    /// every read, and nothing is stored back into the struct.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_Type>(typePtr);
                                        }
                                    }
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_ListModels ListModels
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_ListModels>(listModelsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// MarkUsed here takes text rather than a uid, so this
                                    /// Func_MarkUsed cannot be swapped with the document table's
                                    /// delegate of the same name.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_MarkUsed MarkUsed
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_MarkUsed>(markUsedPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds mostRecentSearchesPtr; a zero slot throws
                                    /// ArgumentNullException on this read.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_MostRecentSearches MostRecentSearches
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable.Func_MostRecentSearches>(mostRecentSearchesPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_ListModels(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal thiz);

                                    /// <summary>
                                    /// searchText is marshaled as a temporary null-terminated UTF-8
                                    /// copy. For example, "abc" is passed as the four bytes 61 62
                                    /// 63 00, and a character such as é takes two bytes, C3 A9,
                                    /// before the terminator.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ModelsRecentactivityRecentlyUsedSheetSearchModel__Internal Func_MarkUsed(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchText);

                                    /// <summary>
                                    /// Handle-only query like Func_ListModels; it differs only in
                                    /// the slot it is bound to.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_MostRecentSearches(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal thiz);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Six-slot table for tags, the largest of the four: 48 bytes on
                                /// 64-bit, beginning at offset 72 of RecentactivityNamespace. It is
                                /// the only table with a rename slot.
                                /// </summary>
                                internal struct RecentlyUsedSheetTagModelRepositoryVTable
                                {
                                    /// <summary>
                                    /// Offsets on 64-bit: typePtr 0, listModelsPtr 8,
                                    /// markTagUsedPtr 16, mostRecentTagsPtr 24, removeTagNamedPtr
                                    /// 32, renameTagNamedPtr 40.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    private global::System.IntPtr listModelsPtr;
                                    private global::System.IntPtr markTagUsedPtr;
                                    private global::System.IntPtr mostRecentTagsPtr;
                                    private global::System.IntPtr removeTagNamedPtr;
                                    /// <summary>
                                    /// Last and sixth slot; it ends the table at byte 48, where the
                                    /// viewed-sheet table begins inside RecentactivityNamespace.
                                    /// </summary>
                                    private global::System.IntPtr renameTagNamedPtr;

                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_Type>(typePtr);
                                        }
                                    }
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_ListModels ListModels
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_ListModels>(listModelsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds markTagUsedPtr to Func_MarkTagUsed, which is keyed by
                                    /// a tag name string rather than a uid struct.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_MarkTagUsed MarkTagUsed
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_MarkTagUsed>(markTagUsedPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds mostRecentTagsPtr; the resulting delegate returns a
                                    /// ListQuery__Internal by value.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_MostRecentTags MostRecentTags
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_MostRecentTags>(mostRecentTagsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds removeTagNamedPtr to the void remove signature, which
                                    /// takes a single UTF-8 name.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_RemoveTagNamed RemoveTagNamed
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_RemoveTagNamed>(removeTagNamedPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds renameTagNamedPtr to the only delegate in these tables
                                    /// with two string arguments.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_RenameTagNamed RenameTagNamed
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable.Func_RenameTagNamed>(renameTagNamedPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_ListModels(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal thiz);

                                    /// <summary>
                                    /// The tag name is copied to a null-terminated UTF-8 buffer
                                    /// that lives only for the call, and the result is the tag
                                    /// model struct by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ModelsRecentactivityRecentlyUsedSheetTagModel__Internal Func_MarkTagUsed(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_MostRecentTags(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal thiz);

                                    /// <summary>
                                    /// Void call taking one UTF-8 name; nothing is returned to
                                    /// report whether a tag with that name existed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_RemoveTagNamed(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName);

                                    /// <summary>
                                    /// Each string gets its own UTF-8 buffer, freed after the call.
                                    /// The order is tagName, then toName, and swapping them at a
                                    /// call site still compiles because both are strings.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_RenameTagNamed(global::CodeGen.RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string tagName, [MarshalAs(UnmanagedType.LPUTF8Str)] string toName);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// Five-slot table keyed by SheetUid__Internal rather than
                                /// DocumentUid__Internal. It has the document table's shape, 40
                                /// bytes on 64-bit, starting at offset 120 in
                                /// RecentactivityNamespace.
                                /// </summary>
                                internal struct RecentlyViewedSheetModelRepositoryVTable
                                {
                                    /// <summary>
                                    /// Offsets on 64-bit: typePtr 0, listModelsPtr 8, markViewedPtr
                                    /// 16, mostRecentPtr 24, removeSheetPtr 32.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    private global::System.IntPtr listModelsPtr;
                                    private global::System.IntPtr markViewedPtr;
                                    private global::System.IntPtr mostRecentPtr;
                                    private global::System.IntPtr removeSheetPtr;

                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_Type>(typePtr);
                                        }
                                    }
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_ListModels ListModels
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_ListModels>(listModelsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds markViewedPtr to Func_MarkViewed; a zero slot throws
                                    /// on this read, before any call is made.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_MarkViewed MarkViewed
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_MarkViewed>(markViewedPtr);
                                        }
                                    }
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_MostRecent MostRecent
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_MostRecent>(mostRecentPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Binds removeSheetPtr to the void Func_RemoveSheet signature.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_RemoveSheet RemoveSheet
                                    {
                                        get
                                        {
                                            return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable.Func_RemoveSheet>(removeSheetPtr);
                                        }
                                    }

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_ListModels(global::CodeGen.RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal thiz);

                                    /// <summary>
                                    /// Takes a SheetUid__Internal by value and returns the
                                    /// viewed-sheet model struct, mirroring the document table's
                                    /// MarkUsed with a different key type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ModelsRecentactivityRecentlyViewedSheetModel__Internal Func_MarkViewed(global::CodeGen.RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal thiz, global::CodeGen.SheetUid__Internal uid);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate global::CodeGen.ListQuery__Internal Func_MostRecent(global::CodeGen.RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal thiz);

                                    /// <summary>
                                    /// Void counterpart to Func_MarkViewed with the same
                                    /// SheetUid__Internal argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_RemoveSheet(global::CodeGen.RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal thiz, global::CodeGen.SheetUid__Internal uid);

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();
                                }

                                /// <summary>
                                /// These fields are public, unlike the private slots inside each
                                /// table, so code holding a RecentactivityNamespace reaches a table
                                /// directly and then its delegate through a property. This first
                                /// table starts at offset 0.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedDocumentModelRepositoryVTable recentlyUsedDocumentModelRepository;

                                /// <summary>
                                /// Starts at byte 40 on 64-bit, right after the five document
                                /// slots.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetSearchModelRepositoryVTable recentlyUsedSheetSearchModelRepository;

                                /// <summary>
                                /// Starts at byte 72 on 64-bit, after 5 plus 4 slots.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyUsedSheetTagModelRepositoryVTable recentlyUsedSheetTagModelRepository;

                                /// <summary>
                                /// Starts at byte 120 on 64-bit, after 5, 4 and 6 slots, and ends
                                /// the struct at 160.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace.RecentlyViewedSheetModelRepositoryVTable recentlyViewedSheetModelRepository;
                            }
                        }

                        internal partial struct SheetsNamespace
                        {
                            internal partial struct SheetsACMNamespaceVTable
                            {
                                /// <summary>
                                /// In this declaration typePtr comes first, followed by the three
                                /// getter slots in the order environment, region, namespace.
                                /// </summary>
                                private global::System.IntPtr typePtr;
                                /// <summary>
                                /// Backs the Get_ForgeAPIEnvironment property; reading that
                                /// property with this slot zero throws.
                                /// </summary>
                                private global::System.IntPtr get_ForgeAPIEnvironmentPtr;
                                /// <summary>
                                /// Backs the Get_ForgeRegion property.
                                /// </summary>
                                private global::System.IntPtr get_ForgeRegionPtr;
                                /// <summary>
                                /// Backs the Get_Namespace property; it is the last pointer before
                                /// the nested tables held by value.
                                /// </summary>
                                private global::System.IntPtr get_NamespacePtr;

                                /// <summary>
                                /// Converts typePtr on every read, like the Type properties of the
                                /// recent-activity tables.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Type Type
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Type>(typePtr);
                                    }
                                }
                                /// <summary>
                                /// Returns a delegate of type Func_Get_ForgeAPIEnvironment over
                                /// get_ForgeAPIEnvironmentPtr; the slot and the delegate type must
                                /// stay paired.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Get_ForgeAPIEnvironment Get_ForgeAPIEnvironment
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Get_ForgeAPIEnvironment>(get_ForgeAPIEnvironmentPtr);
                                    }
                                }
                                /// <summary>
                                /// Same conversion for the region slot.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Get_ForgeRegion Get_ForgeRegion
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Get_ForgeRegion>(get_ForgeRegionPtr);
                                    }
                                }
                                /// <summary>
                                /// Same conversion for the namespace slot; the property name keeps
                                /// the Get_ prefix of its slot.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Get_Namespace Get_Namespace
                                {
                                    get
                                    {
                                        return global::System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.Func_Get_Namespace>(get_NamespacePtr);
                                    }
                                }

                                internal partial struct BimdocsQaNamespace
                                {
                                    /// <summary>
                                    /// A one-slot table: getPtr is private and has no accessor in
                                    /// this declaration.
                                    /// </summary>
                                    private global::System.IntPtr getPtr;
                                }

                                /// <summary>
                                /// Nested tables are stored by value, so their slots are laid
                                /// inline inside SheetsACMNamespaceVTable in the order declared
                                /// here rather than reached through a pointer.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsQaNamespace bimdocs_Qa;

                                /// <summary>
                                /// Inline like bimdocs_Qa; it follows that field in declaration
                                /// order.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsStgNamespace bimdocs_Stg;

                                /// <summary>
                                /// Another inline table; its position after the Qa and Stg fields
                                /// fixes its offset.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsNamespace bimdocs;

                                /// <summary>
                                /// Inline table placed after bimdocs.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsEmeaStgNamespace bimdocs_Emea_Stg;

                                /// <summary>
                                /// Last inline table in this declaration.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable.BimdocsEmeaNamespace bimdocs_Emea;
                            }

                            /// <summary>
                            /// Holds the sheets table by value, so its pointer slots and nested
                            /// tables are part of SheetsNamespace's own memory.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.SheetsACMNamespaceVTable sheetsACMNamespace;

                            /// <summary>
                            /// Held by value; the field is public, like the other group fields
                            /// here.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.AdaptersNamespace adapters;

                            /// <summary>
                            /// Group field held by value, placed after adapters in declaration
                            /// order.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ApiRequestsNamespace apiRequests;

                            /// <summary>
                            /// Group field held by value, placed after apiRequests.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.ModelsNamespace models;

                            /// <summary>
                            /// Group field held by value. Its name matches the enclosing
                            /// RepositoriesNamespace, but its declared type is
                            /// SheetsNamespace.RepositoriesNamespace, a different nested type.
                            /// </summary>
                            public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace.RepositoriesNamespace repositories;
                        }
                    }
                }
            }
        }
    }
}
