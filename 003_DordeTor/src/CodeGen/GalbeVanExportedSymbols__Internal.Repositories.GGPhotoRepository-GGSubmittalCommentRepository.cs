/*
 * Describes native function tables for four repository types as C# structs. Each nested delegate
 * type fixes the signature and calling convention of one native function, and each private IntPtr
 * field holds one raw function address. Each property turns a field into a callable delegate on
 * demand through Marshal.GetDelegateForFunctionPointer. Callers read a property, then invoke the
 * delegate, passing the repository value first as thiz; the Func_Type delegates declared here are
 * the exception and take no arguments. Strings cross as UTF-8 and the only bool crosses as one
 * byte, so the attributes on the delegates define the binary contract, while field order fixes
 * where each pointer sits inside its struct.
 */
using System;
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
                            internal partial struct RepositoriesNamespace
                            {
                                #region GGPhotoRepository_VTable
                                internal unsafe partial struct GGPhotoRepositoryVTable
                                {
                                    /// <summary>
                                    /// Every delegate in these tables carries Cdecl, so the caller
                                    /// removes the arguments from the stack after the call. On
                                    /// 32-bit x86 the native function must use the same convention,
                                    /// or the stack is left unbalanced. DeleteAll takes only the
                                    /// receiver and returns void, so there is no result to check.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGPhotoRepository__Internal thiz);
                                    /// <summary>
                                    /// Removes one entry chosen by uid, which travels by value
                                    /// after the receiver. The void return gives the caller no sign
                                    /// of whether a matching entry existed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteByUid(RepositoriesGGPhotoRepository__Internal thiz, GGPhotoUid__Internal uid);
                                    /// <summary>
                                    /// Bulk form of DeleteByUid: the uids arrive as one list value,
                                    /// so N photos cost one native transition instead of N separate
                                    /// calls.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteByUids(RepositoriesGGPhotoRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// Fetch functions hand back a query value by value. The
                                    /// delegate itself does not read or run that query, so any
                                    /// conversion into managed data happens wherever the caller
                                    /// consumes the returned ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchAll(RepositoriesGGPhotoRepository__Internal thiz);
                                    /// <summary>
                                    /// Takes a single uid and returns a OneQuery__Internal, whereas
                                    /// FetchByUids below takes a list and returns a
                                    /// ListQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_FetchByUid(RepositoriesGGPhotoRepository__Internal thiz, GGPhotoUid__Internal uid);
                                    /// <summary>
                                    /// Batch lookup sharing the list-of-uids parameter shape with
                                    /// DeleteByUids.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchByUids(RepositoriesGGPhotoRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// Arguments bind to native parameters purely by position, so
                                    /// the nine values after thiz must keep this order. isAscending
                                    /// is marshalled as one byte (U1) instead of the default
                                    /// four-byte BOOL, so true goes out as 1 and false as 0.
                                    /// searchQuery is copied into a null-terminated UTF-8 buffer
                                    /// that exists only for the duration of the call; for example,
                                    /// "é" becomes the bytes C3 A9 00. The two
                                    /// DatetimeAbsoluteDateRange__Internal arguments are the same
                                    /// type, so swapping takenOn and addedOn still compiles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPhotoGalleryPhotos(RepositoriesGGPhotoRepository__Internal thiz, DatetimeAbsoluteDateRange__Internal takenOn, DatetimeAbsoluteDateRange__Internal addedOn, KotlinCollectionsCollection__Internal imageTypes, KotlinCollectionsCollection__Internal createdByUserIds, RepositoriesSortType__Internal sortType, [MarshalAs(UnmanagedType.U1)] bool isAscending, KotlinCollectionsSet__Internal referencedByFilter, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, PhotosTagsFilter__Internal tagsFilter);
                                    /// <summary>
                                    /// Takes photo uids as a list value and returns nothing, so the
                                    /// caller learns of no per-uid outcome from this call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_LockPhotosLocally(RepositoriesGGPhotoRepository__Internal thiz, KotlinCollectionsList__Internal photoUids);
                                    /// <summary>
                                    /// Every Push function in these tables takes an
                                    /// operationDescription string right after the receiver and
                                    /// returns an OperationUid__Internal. Here three strings
                                    /// (operationDescription, imagePath, thumbnailPath) are each
                                    /// converted to their own UTF-8 buffer for the call. fileSize
                                    /// and thumbnailFileSize cross as 64-bit integers, so a
                                    /// 3,000,000,000-byte file fits where a 32-bit int would
                                    /// overflow past 2,147,483,647.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushCreatePhoto(RepositoriesGGPhotoRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsPhotoGGPhotoModel__Internal model, PhotosPhotoReferencerType__Internal referencer, KotlinCollectionsList__Internal binaries, [MarshalAs(UnmanagedType.LPUTF8Str)] string imagePath, [MarshalAs(UnmanagedType.LPUTF8Str)] string thumbnailPath, long fileSize, long thumbnailFileSize);
                                    /// <summary>
                                    /// Removes by uid like DeleteByUid, but as a Push call it also
                                    /// takes a description and returns an OperationUid__Internal
                                    /// instead of void.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushDeletePhoto(RepositoriesGGPhotoRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, GGPhotoUid__Internal uid);
                                    /// <summary>
                                    /// The referencer argument has the same
                                    /// PhotosPhotoReferencerType__Internal type that
                                    /// PushCreatePhoto accepts when a photo is created.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushPhotoReferencerType(RepositoriesGGPhotoRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, GGPhotoUid__Internal uid, PhotosPhotoReferencerType__Internal referencer);
                                    /// <summary>
                                    /// operationDescription and title are both strings, so passing
                                    /// them in swapped order compiles and runs without error. Only
                                    /// the uid between them is type-checked by position.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushUpdateTitle(RepositoriesGGPhotoRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, GGPhotoUid__Internal uid, [MarshalAs(UnmanagedType.LPUTF8Str)] string title);
                                    /// <summary>
                                    /// Takes only the receiver and returns a ListQuery__Internal,
                                    /// with no filter arguments.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAllPhotoUidsWithSheetReference(RepositoriesGGPhotoRepository__Internal thiz);
                                    /// <summary>
                                    /// Same shape as the call above: receiver in,
                                    /// ListQuery__Internal out.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAllProjectUsersOxygenIdDisplayName(RepositoriesGGPhotoRepository__Internal thiz);
                                    /// <summary>
                                    /// The only Select function in this table that takes an
                                    /// argument; it narrows the result by one photoUid.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAllSheetReferencesByPhotoUid(RepositoriesGGPhotoRepository__Internal thiz, GGPhotoUid__Internal photoUid);
                                    /// <summary>
                                    /// Unlike every other delegate in this table, Type takes no
                                    /// thiz and returns a raw IntPtr, which the marshaller passes
                                    /// through unchanged. It can therefore be invoked without any
                                    /// repository value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /* Properties and indexers */
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_PushDeletePhoto PushDeletePhoto
                                    {
                                        // The getter stores nothing, so every read converts the
                                        // pointer again. Callers on a hot path can keep the
                                        // returned delegate in a local.
                                        get
                                        {
                                            // Wraps pushDeletePhotoPtr in a Func_PushDeletePhoto
                                            // whose attributes drive argument marshalling on each
                                            // invocation. If the pointer is IntPtr.Zero,
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException rather than returning null, so
                                            // the field must be filled before this property is
                                            // read.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_PushDeletePhoto>(pushDeletePhotoPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The type argument must be the delegate whose signature
                                    /// matches the native function at pushPhotoReferencerTypePtr.
                                    /// Nothing compares the two at run time, so a mismatch surfaces
                                    /// only as wrong arguments or a crash during the call.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_PushPhotoReferencerType PushPhotoReferencerType
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_PushPhotoReferencerType>(pushPhotoReferencerTypePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Invoking the returned delegate converts operationDescription
                                    /// and title to UTF-8 on every call, not once when the delegate
                                    /// is created.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_PushUpdateTitle PushUpdateTitle
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_PushUpdateTitle>(pushUpdateTitlePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Reading the property alone makes no native call; only
                                    /// invoking the returned delegate reaches the function at
                                    /// selectAllPhotoUidsWithSheetReferencePtr.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_SelectAllPhotoUidsWithSheetReference SelectAllPhotoUidsWithSheetReference
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_SelectAllPhotoUidsWithSheetReference>(selectAllPhotoUidsWithSheetReferencePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The delegate wraps
                                    /// selectAllProjectUsersOxygenIdDisplayNamePtr and takes just
                                    /// the receiver.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_SelectAllProjectUsersOxygenIdDisplayName SelectAllProjectUsersOxygenIdDisplayName
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_SelectAllProjectUsersOxygenIdDisplayName>(selectAllProjectUsersOxygenIdDisplayNamePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The returned delegate expects thiz and then photoUid, in
                                    /// that order.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_SelectAllSheetReferencesByPhotoUid SelectAllSheetReferencesByPhotoUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable.Func_SelectAllSheetReferencesByPhotoUid>(selectAllSheetReferencesByPhotoUidPtr);
                                        }
                                    }
                                }
                                #endregion

                                #region GGPhotoTagRepository_VTable
                                internal unsafe partial struct GGPhotoTagRepositoryVTable
                                {
                                    /// <summary>
                                    /// Tag table, with the same Cdecl contract and receiver-first
                                    /// order. Its receiver type is
                                    /// RepositoriesGGPhotoTagRepository__Internal, so a photo
                                    /// repository value cannot be passed to these delegates by
                                    /// mistake.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGPhotoTagRepository__Internal thiz);
                                    /// <summary>
                                    /// Identifies entries to delete by tag model, passed together
                                    /// as one iterable value, rather than by uid as the photo table
                                    /// does.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteByGGPhotoTags(RepositoriesGGPhotoTagRepository__Internal thiz, KotlinCollectionsIterable__Internal models);
                                    /// <summary>
                                    /// Single-model delete. The trailing underscore is part of the
                                    /// name, and the matching field is delete_Ptr.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesGGPhotoTagRepository__Internal thiz, ModelsPhotoTagGGPhotoTagModel__Internal model);
                                    /// <summary>
                                    /// Looks up one tag by its model and returns a
                                    /// OneQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_FetchGGPhotoTag(RepositoriesGGPhotoTagRepository__Internal thiz, ModelsPhotoTagGGPhotoTagModel__Internal ggPhotoTag);
                                    /// <summary>
                                    /// searchQuery is converted to a UTF-8 buffer for the call;
                                    /// types follows it as a list value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchGGTags(RepositoriesGGPhotoTagRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string searchQuery, KotlinCollectionsList__Internal types);
                                    /// <summary>
                                    /// Takes the same types list as FetchGGTags but no search text.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPhotoTags(RepositoriesGGPhotoTagRepository__Internal thiz, KotlinCollectionsList__Internal types);
                                    /// <summary>
                                    /// Per-photo variant: photoUid first, then the types list.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPhotoTagsByPhotoUid(RepositoriesGGPhotoTagRepository__Internal thiz, GGPhotoUid__Internal photoUid, KotlinCollectionsList__Internal types);
                                    /// <summary>
                                    /// Batch variant over a list of photo uids, still followed by
                                    /// the types list. Both arguments share one type, so swapping
                                    /// them compiles.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_FetchPhotoTagsByPhotoUids(RepositoriesGGPhotoTagRepository__Internal thiz, KotlinCollectionsList__Internal photoUids, KotlinCollectionsList__Internal types);
                                    /// <summary>
                                    /// Creates a tag from a model. Like the photo Push calls, it
                                    /// takes a UTF-8 description first and returns an
                                    /// OperationUid__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushCreatePhotoTag(RepositoriesGGPhotoTagRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsPhotoTagGGPhotoTagModel__Internal model);
                                    /// <summary>
                                    /// Has a parameter list identical to PushCreatePhotoTag, so the
                                    /// two delegate types differ only in name. A pointer wired to
                                    /// the wrong one would be accepted and would run the other
                                    /// operation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_PushDeletePhotoTag(RepositoriesGGPhotoTagRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, ModelsPhotoTagGGPhotoTagModel__Internal model);
                                    /// <summary>
                                    /// Takes no arguments and returns a raw IntPtr, the same shape
                                    /// as the photo table's Func_Type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /* Properties and indexers */
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_Type Type
                                    {
                                        // Properties follow the order of the pointer fields below,
                                        // starting with Type, not the order in which the delegates
                                        // are declared above.
                                        get
                                        {
                                            // A zero typePtr makes this conversion throw
                                            // ArgumentNullException.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Listed before DeleteAll because delete_Ptr precedes
                                    /// deleteAllPtr in the field list.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_Delete_ Delete_
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_Delete_>(delete_Ptr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps deleteAllPtr, the third pointer slot in this table.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_DeleteAll DeleteAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The iterable argument is passed to the native side as a
                                    /// value. Managed code never enumerates it here.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_DeleteByGGPhotoTags DeleteByGGPhotoTags
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_DeleteByGGPhotoTags>(deleteByGGPhotoTagsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps fetchGGPhotoTagPtr; the returned delegate yields a
                                    /// OneQuery__Internal.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchGGPhotoTag FetchGGPhotoTag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchGGPhotoTag>(fetchGGPhotoTagPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Each invocation of this delegate allocates a UTF-8 copy of
                                    /// searchQuery and frees it after the native call returns.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchGGTags FetchGGTags
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchGGTags>(fetchGGTagsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps fetchPhotoTagsPtr, whose only argument after the
                                    /// receiver is the types list.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchPhotoTags FetchPhotoTags
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchPhotoTags>(fetchPhotoTagsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps fetchPhotoTagsByPhotoUidPtr; the delegate takes a
                                    /// single uid.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchPhotoTagsByPhotoUid FetchPhotoTagsByPhotoUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchPhotoTagsByPhotoUid>(fetchPhotoTagsByPhotoUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps fetchPhotoTagsByPhotoUidsPtr; the delegate takes a
                                    /// list of uids.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchPhotoTagsByPhotoUids FetchPhotoTagsByPhotoUids
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_FetchPhotoTagsByPhotoUids>(fetchPhotoTagsByPhotoUidsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps pushCreatePhotoTagPtr. Pointing it at the delete
                                    /// function would not be detected, because the signatures are
                                    /// the same.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_PushCreatePhotoTag PushCreatePhotoTag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_PushCreatePhotoTag>(pushCreatePhotoTagPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps pushDeletePhotoTagPtr, the last slot in the table.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_PushDeletePhotoTag PushDeletePhotoTag
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable.Func_PushDeletePhotoTag>(pushDeletePhotoTagPtr);
                                        }
                                    }
                                    #region Functions ptrs
                                    /// <summary>
                                    /// Structs use sequential layout by default, so these fields
                                    /// sit in consecutive pointer-sized slots in declaration order.
                                    /// On 64-bit, typePtr is at offset 0, delete_Ptr at 8,
                                    /// deleteAllPtr at 16, and pushDeletePhotoTagPtr, the eleventh
                                    /// field, at 80, for 88 bytes in all; on 32-bit the same fields
                                    /// take 44 bytes. Any code that maps this struct onto a native
                                    /// table depends on that order, so adding, removing or
                                    /// reordering a field shifts every later offset.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    /// <summary>
                                    /// Sits between typePtr and deleteAllPtr even though
                                    /// Func_Delete_ is declared after Func_DeleteAll.
                                    /// </summary>
                                    private System.IntPtr delete_Ptr;
                                    private System.IntPtr deleteAllPtr;
                                    private System.IntPtr deleteByGGPhotoTagsPtr;
                                    private System.IntPtr fetchGGPhotoTagPtr;
                                    private System.IntPtr fetchGGTagsPtr;
                                    /// <summary>
                                    /// Sixth slot, at offset 40 on 64-bit.
                                    /// </summary>
                                    private System.IntPtr fetchPhotoTagsPtr;
                                    private System.IntPtr fetchPhotoTagsByPhotoUidPtr;
                                    private System.IntPtr fetchPhotoTagsByPhotoUidsPtr;
                                    private System.IntPtr pushCreatePhotoTagPtr;
                                    /// <summary>
                                    /// Last slot in this table. A field added after it leaves all
                                    /// existing offsets unchanged, while one added earlier moves
                                    /// this one.
                                    /// </summary>
                                    private System.IntPtr pushDeletePhotoTagPtr;
                                    #endregion
                                }
                                #endregion

                                #region GGSubmittalAttachmentRepository_VTable
                                internal unsafe partial struct GGSubmittalAttachmentRepositoryVTable
                                {
                                    /// <summary>
                                    /// Submittal attachment table: Cdecl delegates taking a
                                    /// RepositoriesGGSubmittalAttachmentRepository__Internal
                                    /// receiver. None of its functions take strings, so no UTF-8
                                    /// buffers are created when they are called.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGSubmittalAttachmentRepository__Internal thiz);
                                    /// <summary>
                                    /// Looks up one attachment by its own uid type and returns a
                                    /// OneQuery__Internal.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_SubmittalAttachmentForUid(RepositoriesGGSubmittalAttachmentRepository__Internal thiz, GGSubmittalAttachmentUid__Internal uid);
                                    /// <summary>
                                    /// Unfiltered listing that takes only the receiver.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalAttachments(RepositoriesGGSubmittalAttachmentRepository__Internal thiz);
                                    /// <summary>
                                    /// Filters by an item uid plus a revision. The revision has
                                    /// type KotlinInt__Internal rather than a plain C# int, so the
                                    /// compiler rejects a raw number here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SubmittalAttachmentsForItemId(RepositoriesGGSubmittalAttachmentRepository__Internal thiz, GGSubmittalItemUid__Internal itemId, KotlinInt__Internal revision);
                                    /// <summary>
                                    /// No receiver and a raw IntPtr result, like the other Type
                                    /// delegates in this file.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                    /* Properties and indexers */
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_Type Type
                                    {
                                        // Listed first, matching typePtr's place at the head of
                                        // the fields.
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_Type>(typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps deleteAllPtr; the returned delegate takes only the
                                    /// receiver.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_DeleteAll DeleteAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps submittalAttachmentForUidPtr; the attribute list on
                                    /// its delegate type governs how uid is passed.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_SubmittalAttachmentForUid SubmittalAttachmentForUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_SubmittalAttachmentForUid>(submittalAttachmentForUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps submittalAttachmentsPtr, the receiver-only listing.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_SubmittalAttachments SubmittalAttachments
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_SubmittalAttachments>(submittalAttachmentsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps submittalAttachmentsForItemIdPtr; arguments must be
                                    /// given as itemId, then revision.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_SubmittalAttachmentsForItemId SubmittalAttachmentsForItemId
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable.Func_SubmittalAttachmentsForItemId>(submittalAttachmentsForItemIdPtr);
                                        }
                                    }
                                    #region Functions ptrs
                                    /// <summary>
                                    /// Five slots in order. On 64-bit, typePtr is at 0,
                                    /// deleteAllPtr at 8, submittalAttachmentForUidPtr at 16,
                                    /// submittalAttachmentsPtr at 24 and
                                    /// submittalAttachmentsForItemIdPtr at 32, for 40 bytes in all.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr deleteAllPtr;
                                    private System.IntPtr submittalAttachmentForUidPtr;
                                    private System.IntPtr submittalAttachmentsPtr;
                                    private System.IntPtr submittalAttachmentsForItemIdPtr;
                                    #endregion
                                }
                                #endregion

                                #region GGSubmittalCommentRepository_VTable
                                internal unsafe partial struct GGSubmittalCommentRepositoryVTable
                                {
                                    /// <summary>
                                    /// Comment table: DeleteAll takes a
                                    /// RepositoriesGGSubmittalCommentRepository__Internal receiver
                                    /// under the same Cdecl convention as the other tables.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesGGSubmittalCommentRepository__Internal thiz);

                                    /* Properties and indexers */
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            // Converts typePtr; like every getter here, it throws
                                            // ArgumentNullException if the slot is still zero.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_Type>(typePtr);
                                        }
                                    }
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_DeleteAll DeleteAll
                                    {
                                        get
                                        {
                                            // Wraps deleteAllPtr and yields a Func_DeleteAll for
                                            // this table's receiver type.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The signature comes from the Func_SubmittalCommentForUid
                                    /// type argument, not from anything stored alongside
                                    /// submittalCommentForUidPtr.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_SubmittalCommentForUid SubmittalCommentForUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_SubmittalCommentForUid>(submittalCommentForUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Wraps submittalCommentsPtr, the fourth and final slot.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_SubmittalComments SubmittalComments
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable.Func_SubmittalComments>(submittalCommentsPtr);
                                        }
                                    }
                                    #region Functions ptrs
                                    /// <summary>
                                    /// Four slots in declaration order (typePtr, deleteAllPtr,
                                    /// submittalCommentForUidPtr, submittalCommentsPtr), taking 32
                                    /// bytes on 64-bit and 16 on 32-bit.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr deleteAllPtr;
                                    private System.IntPtr submittalCommentForUidPtr;
                                    private System.IntPtr submittalCommentsPtr;
                                    #endregion
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
        }
    }
}
