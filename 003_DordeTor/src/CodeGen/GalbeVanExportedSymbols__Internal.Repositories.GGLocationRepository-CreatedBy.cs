/*
 * Describes, as structs nested to follow a Kotlin package path, the native function tables through
 * which managed code calls into compiled Kotlin repositories. Each table struct keeps its private
 * nint fields in declaration order, so the struct matches native table memory slot by slot. The
 * pointer fields are never assigned here; their values arrive only when the struct is read over
 * memory laid out the same way. A read-only property per slot turns the stored pointer into a
 * typed delegate. That delegate's attributes fix the calling convention and how strings and
 * booleans cross the boundary. Calls pass the receiving object handle first as thiz, except the
 * Type entries and the entries that build a CreatedBy or UserIds handle from a list.
 */
using System;
using System.Collections.Immutable;
using System.Runtime.InteropServices;
namespace CodeGen
{
    /// <summary>
    /// <para>this is the only exported element and access point to the kotlin code</para>
    /// </summary>
#nullable enable
    internal partial struct GalbeVanExportedSymbols__Internal
    {
        /// <summary>
        /// <para>kotlin</para>
        /// </summary>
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
                                /// <summary>
                                /// <para>vtable for `repositories.GGLocationRepository`</para>
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct GGLocationRepositoryVTable
                                {
                                    /// <summary>
                                    /// Takes no receiver, so it can be invoked without any
                                    /// repository handle, and its nint result is handed back raw
                                    /// with no marshalling. Cdecl must match how the native entry
                                    /// was compiled: on 32-bit x86 a mismatch leaves the stack
                                    /// unbalanced after the call, while on x64 the convention is
                                    /// ignored.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// thiz is the handle of the object the native function acts
                                    /// on. Every entry in this table except Func_Type takes it as
                                    /// the first argument, and passing a handle of another
                                    /// repository type is not caught by the marshaller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllLocations(RepositoriesGGLocationRepository__Internal thiz);

                                    /// <summary>
                                    /// graphSeparator is converted to a null-terminated UTF-8
                                    /// buffer that exists only for the duration of the call. Native
                                    /// code must therefore not keep the pointer after returning,
                                    /// and a C# null arrives as a null pointer rather than as text.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AllSubLocationsForUid(RepositoriesGGLocationRepository__Internal thiz, GGLocationUid__Internal locationUid, [MarshalAs (UnmanagedType.LPUTF8Str)]string graphSeparator);

                                    /// <summary>
                                    /// Takes the same receiver and uid as Func_GgGraphForUid but no
                                    /// separator string, and its result type is OneQuery rather
                                    /// than a list query.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgForUid(RepositoriesGGLocationRepository__Internal thiz, GGLocationUid__Internal uid);

                                    /// <summary>
                                    /// Under LPUTF8Str a character outside ASCII takes several
                                    /// bytes: a separator of "→" reaches native code as three bytes
                                    /// plus the terminator, so the native side must not assume one
                                    /// byte per character.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GgGraphForUid(RepositoriesGGLocationRepository__Internal thiz, GGLocationUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)]string separator);

                                    /// <summary>
                                    /// pageSize crosses as a plain 32-bit int with no conversion.
                                    /// This is the only paging entry here that takes no string, so
                                    /// calling it allocates no temporary buffers.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgInitialLocations(RepositoriesGGLocationRepository__Internal thiz, int pageSize);

                                    /// <summary>
                                    /// Argument order is parentId, pageSize, graphSeparator and
                                    /// must equal the native signature exactly, because nothing
                                    /// checks it at runtime. A swap would feed the int into a
                                    /// pointer position. Each string gets its own UTF-8 buffer,
                                    /// released after the call.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgLocationsForParent(RepositoriesGGLocationRepository__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)]string parentId, int pageSize, [MarshalAs (UnmanagedType.LPUTF8Str)]string graphSeparator);

                                    /// <summary>
                                    /// Its signature matches Func_GgLocationsForParent with query
                                    /// in place of parentId. That is why the delegate type alone
                                    /// cannot catch a pointer read from the wrong slot; the
                                    /// property-to-field pairing below is what keeps them apart.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate UtilityPagingQueryDataSource__Internal Func_GgSearchLocations(RepositoriesGGLocationRepository__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)]string query, int pageSize, [MarshalAs (UnmanagedType.LPUTF8Str)]string graphSeparator);

                                    /// <summary>
                                    /// locations is passed as a KotlinCollectionsList__Internal
                                    /// handle, not as a managed collection. The caller must already
                                    /// hold a list handle from the native side before calling.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_GraphForLocations(RepositoriesGGLocationRepository__Internal thiz, KotlinCollectionsList__Internal locations, [MarshalAs (UnmanagedType.LPUTF8Str)]string graphSeparator);

                                    /// <summary>
                                    /// Takes only the receiver and returns ListQuery, whereas
                                    /// Func_GgInitialLocations also takes pageSize and returns a
                                    /// paging data source.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_InitialLocations(RepositoriesGGLocationRepository__Internal thiz);

                                    /// <summary>
                                    /// parentId is the only string here and is marshalled as UTF-8
                                    /// like the others. Unlike Func_GgLocationsForParent, no
                                    /// separator and no page size are passed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_LocationsForParent(RepositoriesGGLocationRepository__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)]string parentId);

                                    /// <summary>
                                    /// First slot, at offset 0. With 8-byte nint in a 64-bit
                                    /// process, the eleven slots of this table sit at offsets 0, 8,
                                    /// …, 80 and the struct is 88 bytes (44 bytes on 32-bit, at 4
                                    /// bytes each). Moving, adding or dropping a field shifts every
                                    /// later slot, so each following property would call the wrong
                                    /// native function.
                                    /// </summary>
                                    private nint typePtr;

                                    /// <summary>
                                    /// Offset 8 on 64-bit, directly after typePtr.
                                    /// </summary>
                                    private nint allLocationsPtr;

                                    private nint allSubLocationsForUidPtr;

                                    private nint ggForUidPtr;

                                    private nint ggGraphForUidPtr;

                                    /// <summary>
                                    /// Sixth slot, offset 40 on 64-bit (5 × 8).
                                    /// </summary>
                                    private nint ggInitialLocationsPtr;

                                    private nint ggLocationsForParentPtr;

                                    private nint ggSearchLocationsPtr;

                                    private nint graphForLocationsPtr;

                                    private nint initialLocationsPtr;

                                    /// <summary>
                                    /// Last slot, offset 80 on 64-bit (10 × 8). It ends the 88-byte
                                    /// table.
                                    /// </summary>
                                    private nint locationsForParentPtr;

                                    /// <summary>
                                    /// readonly on the property lets it be read from a readonly
                                    /// field or an in parameter of this struct without the compiler
                                    /// first copying all the slots.
                                    /// </summary>
                                    public readonly Func_Type Type
                                    {
                                        get
                                        {
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when the slot holds zero. A
                                            // property read on an unpopulated table therefore
                                            // fails here, before any native call is attempted.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public readonly Func_AllLocations AllLocations
                                    {
                                        get
                                        {
                                            // The type argument is the only description of the
                                            // native signature that the marshaller has, and it
                                            // trusts it. A mismatch corrupts arguments or the
                                            // stack instead of raising an exception.
                                            return Marshal.GetDelegateForFunctionPointer<Func_AllLocations>(allLocationsPtr);
                                        }
                                    }

                                    public readonly Func_AllSubLocationsForUid AllSubLocationsForUid
                                    {
                                        get
                                        {
                                            // The conversion runs on every property read. A loop
                                            // that calls AllSubLocationsForUid(thiz, uid, sep)
                                            // repeatedly can read the property once into a local
                                            // and reuse that delegate.
                                            return Marshal.GetDelegateForFunctionPointer<Func_AllSubLocationsForUid>(allSubLocationsForUidPtr);
                                        }
                                    }

                                    public readonly Func_GgForUid GgForUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgForUid>(ggForUidPtr);
                                        }
                                    }

                                    public readonly Func_GgGraphForUid GgGraphForUid
                                    {
                                        get
                                        {
                                            // Each property reads only its own field. Pairing a
                                            // property with a neighbouring field compiles without
                                            // complaint whenever the delegate types are the same.
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgGraphForUid>(ggGraphForUidPtr);
                                        }
                                    }

                                    public readonly Func_GgInitialLocations GgInitialLocations
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgInitialLocations>(ggInitialLocationsPtr);
                                        }
                                    }

                                    public readonly Func_GgLocationsForParent GgLocationsForParent
                                    {
                                        get
                                        {
                                            // The delegate obtained here passes parentId and
                                            // graphSeparator through separate UTF-8 buffers, in
                                            // the order set by Func_GgLocationsForParent.
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgLocationsForParent>(ggLocationsForParentPtr);
                                        }
                                    }

                                    public readonly Func_GgSearchLocations GgSearchLocations
                                    {
                                        get
                                        {
                                            // Reads ggSearchLocationsPtr, not
                                            // ggLocationsForParentPtr. Their delegate shapes
                                            // match, so only this field choice routes search calls
                                            // correctly.
                                            return Marshal.GetDelegateForFunctionPointer<Func_GgSearchLocations>(ggSearchLocationsPtr);
                                        }
                                    }

                                    public readonly Func_GraphForLocations GraphForLocations
                                    {
                                        get
                                        {
                                            // The returned delegate expects a list handle as its
                                            // second argument. A zero handle is forwarded to
                                            // native code unchanged, since it is not a marshalled
                                            // reference.
                                            return Marshal.GetDelegateForFunctionPointer<Func_GraphForLocations>(graphForLocationsPtr);
                                        }
                                    }

                                    public readonly Func_InitialLocations InitialLocations
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_InitialLocations>(initialLocationsPtr);
                                        }
                                    }

                                    public readonly Func_LocationsForParent LocationsForParent
                                    {
                                        get
                                        {
                                            // Last property of this table. It reads the slot at
                                            // offset 80 on 64-bit.
                                            return Marshal.GetDelegateForFunctionPointer<Func_LocationsForParent>(locationsForParentPtr);
                                        }
                                    }
                                } // GGLocationRepositoryVTable

                                /// <summary>
                                /// <para>vtable for `repositories.GGPhotoRepository`</para>
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct GGPhotoRepositoryVTable
                                {
                                    /// <summary>
                                    /// Within this declaration the slots follow field order:
                                    /// typePtr is at offset 0, then one 8-byte slot per entry on
                                    /// 64-bit. selectAllSheetReferencesByPhotoUidPtr, the sixteenth
                                    /// field, therefore lands at offset 120 (15 × 8).
                                    /// </summary>
                                    private nint typePtr;

                                    private nint deleteAllPtr;

                                    private nint deleteByUidPtr;

                                    private nint deleteByUidsPtr;

                                    private nint fetchAllPtr;

                                    private nint fetchByUidPtr;

                                    private nint fetchByUidsPtr;

                                    private nint fetchPhotoGalleryPhotosPtr;

                                    /// <summary>
                                    /// Ninth slot, offset 64 on 64-bit (8 × 8).
                                    /// </summary>
                                    private nint lockPhotosLocallyPtr;

                                    private nint pushCreatePhotoPtr;

                                    /// <summary>
                                    /// Offset 80 on 64-bit. Removing any slot before it would shift
                                    /// it and every later slot.
                                    /// </summary>
                                    private nint pushDeletePhotoPtr;

                                    private nint pushPhotoReferencerTypePtr;

                                    private nint pushUpdateTitlePtr;

                                    private nint selectAllPhotoUidsWithSheetReferencePtr;

                                    private nint selectAllProjectUsersOxygenIdDisplayNamePtr;

                                    /// <summary>
                                    /// Sixteenth slot, offset 120 on 64-bit (15 × 8).
                                    /// </summary>
                                    private nint selectAllSheetReferencesByPhotoUidPtr;

                                    public readonly Func_Type Type
                                    {
                                        get
                                        {
                                            // Same zero-pointer rule as the other tables: an empty
                                            // typePtr throws ArgumentNullException here.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public readonly Func_DeleteAll DeleteAll
                                    {
                                        get
                                        {
                                            // deleteAllPtr is the second slot, offset 8 on 64-bit.
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                        }
                                    }

                                    public readonly Func_DeleteByUid DeleteByUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteByUid>(deleteByUidPtr);
                                        }
                                    }

                                    public readonly Func_DeleteByUids DeleteByUids
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteByUids>(deleteByUidsPtr);
                                        }
                                    }

                                    public readonly Func_FetchAll FetchAll
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchAll>(fetchAllPtr);
                                        }
                                    }

                                    public readonly Func_FetchByUid FetchByUid
                                    {
                                        get
                                        {
                                            // fetchByUidPtr is the sixth slot, offset 40 on
                                            // 64-bit.
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchByUid>(fetchByUidPtr);
                                        }
                                    }

                                    public readonly Func_FetchByUids FetchByUids
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchByUids>(fetchByUidsPtr);
                                        }
                                    }

                                    public readonly Func_FetchPhotoGalleryPhotos FetchPhotoGalleryPhotos
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_FetchPhotoGalleryPhotos>(fetchPhotoGalleryPhotosPtr);
                                        }
                                    }

                                    public readonly Func_LockPhotosLocally LockPhotosLocally
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_LockPhotosLocally>(lockPhotosLocallyPtr);
                                        }
                                    }

                                    public readonly Func_PushCreatePhoto PushCreatePhoto
                                    {
                                        get
                                        {
                                            // pushCreatePhotoPtr is the tenth slot, offset 72 on
                                            // 64-bit (9 × 8).
                                            return Marshal.GetDelegateForFunctionPointer<Func_PushCreatePhoto>(pushCreatePhotoPtr);
                                        }
                                    }
                                } // GGPhotoRepositoryVTable

                                /// <summary>
                                /// <para>vtable for `repositories.CurrentUserRepository`</para>
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct CurrentUserRepositoryVTable
                                {
                                    /// <summary>
                                    /// Each table declares its own nested Func_Type, so these
                                    /// delegate types are distinct even though their signatures
                                    /// match. A delegate of one table's Func_Type cannot be
                                    /// assigned to another's without re-creating it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// Receiver only. The result comes back as a OneQuery handle
                                    /// rather than as marshalled user data.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_CurrentUser(RepositoriesCurrentUserRepository__Internal thiz);

                                    /// <summary>
                                    /// Two slots: 16 bytes on 64-bit and 8 bytes on 32-bit, with
                                    /// currentUserPtr at offset 8 on 64-bit.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint currentUserPtr;

                                    public readonly Func_Type Type
                                    {
                                        get
                                        {
                                            // Throws ArgumentNullException if typePtr is zero,
                                            // like every getter in these tables.
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public readonly Func_CurrentUser CurrentUser
                                    {
                                        get
                                        {
                                            // Reading CurrentUser and invoking it at once, as
                                            // CurrentUser(thiz), converts the pointer on every
                                            // such call.
                                            return Marshal.GetDelegateForFunctionPointer<Func_CurrentUser>(currentUserPtr);
                                        }
                                    }
                                } // CurrentUserRepositoryVTable

                                /// <summary>
                                /// <para>vtable for `repositories.EntitlementRepository`</para>
                                /// </summary>
                                [StructLayout(LayoutKind.Sequential)]
                                internal struct EntitlementRepositoryVTable
                                {
                                    /// <summary>
                                    /// Takes no receiver, like the Type entries in the other
                                    /// tables.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// U1 reads the return value as a single byte, where zero means
                                    /// false and any other value true. Without it, the default
                                    /// four-byte BOOL reading could pick up stray upper bits of the
                                    /// return register and report true for a native false.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return:MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_DeleteByProjectUid(RepositoriesEntitlementRepository__Internal thiz, ProjectUid__Internal projectUid);

                                    /// <summary>
                                    /// Answers through a OneQuery handle rather than a marshalled
                                    /// bool. serviceType is converted to UTF-8 for the call only.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_EntitlementExists(RepositoriesEntitlementRepository__Internal thiz, ProjectUid__Internal projectUid, [MarshalAs (UnmanagedType.LPUTF8Str)]string serviceType);

                                    /// <summary>
                                    /// Takes the same receiver and projectUid as
                                    /// Func_DeleteByProjectUid but returns a ListQuery handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_EntitlementsList(RepositoriesEntitlementRepository__Internal thiz, ProjectUid__Internal projectUid);

                                    /// <summary>
                                    /// Four slots: 32 bytes on 64-bit, with entitlementsListPtr at
                                    /// offset 24.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint deleteByProjectUidPtr;

                                    private nint entitlementExistsPtr;

                                    private nint entitlementsListPtr;

                                    public readonly Func_Type Type
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public readonly Func_DeleteByProjectUid DeleteByProjectUid
                                    {
                                        get
                                        {
                                            // The returned delegate carries the U1 return rule
                                            // from Func_DeleteByProjectUid. Callers get a managed
                                            // bool already decoded from the one byte.
                                            return Marshal.GetDelegateForFunctionPointer<Func_DeleteByProjectUid>(deleteByProjectUidPtr);
                                        }
                                    }

                                    public readonly Func_EntitlementExists EntitlementExists
                                    {
                                        get
                                        {
                                            // Reads entitlementExistsPtr, offset 16 on 64-bit.
                                            return Marshal.GetDelegateForFunctionPointer<Func_EntitlementExists>(entitlementExistsPtr);
                                        }
                                    }

                                    public readonly Func_EntitlementsList EntitlementsList
                                    {
                                        get
                                        {
                                            // Last slot of this table, offset 24 on 64-bit.
                                            return Marshal.GetDelegateForFunctionPointer<Func_EntitlementsList>(entitlementsListPtr);
                                        }
                                    }
                                } // EntitlementRepositoryVTable

                                /// <summary>
                                /// <para>vtable for `repositories.CreatedBy`</para>
                                /// </summary>
                                internal partial struct CreatedByVTable
                                {
                                    /// <summary>
                                    /// No receiver: it takes a list handle and returns a CreatedBy
                                    /// handle. It is therefore callable before any CreatedBy object
                                    /// exists, unlike Func_Get_Size and Func_IsEmpty.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesCreatedBy__Internal Func_CreatedBy(KotlinCollectionsList__Internal items);

                                    /// <summary>
                                    /// Returns a plain 32-bit int with no marshalling. The receiver
                                    /// is the first and only argument.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_Get_Size(RepositoriesCreatedBy__Internal thiz);

                                    /// <summary>
                                    /// Same receiver-less shape as every other Func_Type, but a
                                    /// distinct type, since it is nested in CreatedByVTable.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();

                                    /// <summary>
                                    /// U1 decodes a one-byte native result: 0 becomes false and 1
                                    /// becomes true. Any other non-zero byte also becomes true.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return:MarshalAs (UnmanagedType.U1)]
                                    internal delegate bool Func_IsEmpty(RepositoriesCreatedBy__Internal thiz);

                                    /// <summary>
                                    /// <para>vtable for `repositories.CreatedBy->UserIds`</para>
                                    /// </summary>
                                    internal partial struct UserIdsVTable
                                    {
                                        /// <summary>
                                        /// Takes the receiver and an ids list, and returns a
                                        /// separate UserIds handle rather than changing the
                                        /// receiver in place through the marshaller.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RepositoriesCreatedByUserIds__Internal Func_Copy(RepositoriesCreatedByUserIds__Internal thiz, KotlinCollectionsList__Internal ids);

                                        /// <summary>
                                        /// other is typed as KotlinAny__Internal, so any Kotlin
                                        /// object handle can be compared. The one-byte result
                                        /// decodes under the same U1 rule as the other bool
                                        /// entries.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return:MarshalAs (UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(RepositoriesCreatedByUserIds__Internal thiz, KotlinAny__Internal other);

                                        /// <summary>
                                        /// Returns the ids list as a
                                        /// KotlinCollectionsList__Internal handle, not as a managed
                                        /// list.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinCollectionsList__Internal Func_Get_Ids(RepositoriesCreatedByUserIds__Internal thiz);

                                        /// <summary>
                                        /// The int result is computed on the native side, not by
                                        /// the managed struct's GetHashCode.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(RepositoriesCreatedByUserIds__Internal thiz);

                                        /// <summary>
                                        /// Returns nint rather than string because no string
                                        /// marshalling is declared on the return. The caller has to
                                        /// turn the pointer into text itself.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(RepositoriesCreatedByUserIds__Internal thiz);

                                        /// <summary>
                                        /// Takes no receiver, like the Type entries of the outer
                                        /// tables.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        /// <summary>
                                        /// Takes no receiver and builds a UserIds handle from an
                                        /// ids list. It mirrors Func_CreatedBy one level down.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate RepositoriesCreatedByUserIds__Internal Func_UserIds(KotlinCollectionsList__Internal ids);

                                        /// <summary>
                                        /// Copy reads copyPtr and converts it on every read,
                                        /// throwing ArgumentNullException if that slot is zero.
                                        /// </summary>
                                        public readonly Func_Copy Copy
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinEquals rather than Equals so that it does
                                        /// not hide the Equals method every struct inherits from
                                        /// object. The native equality check is reached only
                                        /// through this property.
                                        /// </summary>
                                        public readonly Func_Equals KotlinEquals
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                            }
                                        }

                                        /// <summary>
                                        /// The Kotlin prefix keeps this from hiding the inherited
                                        /// GetHashCode, so managed hashing of the struct and the
                                        /// native hash stay separate calls.
                                        /// </summary>
                                        public readonly Func_HashCode KotlinHashCode
                                        {
                                            get
                                            {
                                                return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                            }
                                        }

                                        /// <summary>
                                        /// Named KotlinToString so the inherited ToString stays in
                                        /// place. This property yields the native entry whose
                                        /// result is a raw nint.
                                        /// </summary>
                                        public readonly Func_ToString KotlinToString
                                        {
                                            get
                                            {
                                                // toStringPtr is converted to Func_ToString.
                                                // Invoking the result returns a pointer, not a
                                                // managed string.
                                                return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                                            }
                                        }
                                    } // UserIdsVTable
                                } // CreatedByVTable
                            } // RepositoriesNamespace
                        } // GalbevanNamespace
                    } // DordetorNamespace
                } // ComNamespace
            } // RootNamespace
        } // KotlinNamespace
    } // GalbeVanExportedSymbols__Internal
} // CodeGen
#nullable restore
