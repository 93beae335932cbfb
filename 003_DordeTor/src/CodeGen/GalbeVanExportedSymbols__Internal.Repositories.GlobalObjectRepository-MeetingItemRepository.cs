using System;
using System.Runtime.InteropServices;
using global::System.Collections.Generic;

namespace CodeGen
{
    internal partial struct GalbeVanExportedSymbols__Internal {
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
                                /// <para> A container of all repositories. /// /// This is a singleton class and all repositories are safe to /// use from multiple threads and can be used after closing/disposing of the database. /// /// While it's possible to construct this directly, it's recommended to obtain /// it from the Foundation singleton via Foundation's `getGlobalObjectRepository()` /// method. /// </para>
                                /// </summary>
                                /// <remarks>
                                /// <para> A container of all repositories. /// /// This is a singleton class and all repositories are safe to /// use from multiple threads and can be used after closing/disposing of the database. /// /// While it's possible to construct this directly, it's recommended to obtain /// it from the Foundation singleton via Foundation's `getGlobalObjectRepository()` /// method. /// </para>
                                /// <para>Kotlin header:</para>
                                /// <para>public abstract class GlobalObjectRepository constructor()</para>
                                /// <para>Kotlin package:</para>
                                /// <para>com.dordetor.foundation.repositories</para>
                                /// </remarks>
                                internal partial struct GlobalObjectRepositoryVTable 
                                {
                                    /// <summary>
                                    /// Each property call builds a fresh managed delegate over the
                                    /// stored native pointer with
                                    /// Marshal.GetDelegateForFunctionPointer. Callers that invoke a
                                    /// member repeatedly can read the property once and keep the
                                    /// delegate rather than converting the pointer on every access.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// The getters below take the native repository handle as their
                                    /// only argument and return a handle for the sub-repository.
                                    /// The result is a raw interop struct; nothing in this table
                                    /// releases or tracks it.
                                    /// </summary>
                                    public Func_Get_AccountRepository Get_AccountRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_AccountRepository>(get_AccountRepositoryPtr);
                                    public Func_Get_CurrentUserRepository Get_CurrentUserRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_CurrentUserRepository>(get_CurrentUserRepositoryPtr);
                                    public Func_Get_EntitlementRepository Get_EntitlementRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_EntitlementRepository>(get_EntitlementRepositoryPtr);
                                    public Func_Get_LicenseRepository Get_LicenseRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_LicenseRepository>(get_LicenseRepositoryPtr);
                                    public Func_Get_ProjectDocumentsSettingsRepository Get_ProjectDocumentsSettingsRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectDocumentsSettingsRepository>(get_ProjectDocumentsSettingsRepositoryPtr);
                                    public Func_Get_ProjectListRepository Get_ProjectListRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectListRepository>(get_ProjectListRepositoryPtr);
                                    public Func_Get_ProjectVersionRepository Get_ProjectVersionRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_ProjectVersionRepository>(get_ProjectVersionRepositoryPtr);
                                    public Func_Get_UserFeatureFlagsRepository Get_UserFeatureFlagsRepository => Marshal.GetDelegateForFunctionPointer<Func_Get_UserFeatureFlagsRepository>(get_UserFeatureFlagsRepositoryPtr);

                                    /// <summary>
                                    /// Every delegate in these tables is declared Cdecl to match
                                    /// the calling convention of the exported native functions.
                                    /// Changing it on one delegate would make that call's stack
                                    /// handling disagree with the native side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAccountRepository__Internal Func_Get_AccountRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesCurrentUserRepository__Internal Func_Get_CurrentUserRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesEntitlementRepository__Internal Func_Get_EntitlementRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesLicenseRepository__Internal Func_Get_LicenseRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal Func_Get_ProjectDocumentsSettingsRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesProjectListRepository__Internal Func_Get_ProjectListRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ProjectVersionProjectVersionRepository__Internal Func_Get_ProjectVersionRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesUserFeatureFlagsRepository__Internal Func_Get_UserFeatureFlagsRepository(RepositoriesGlobalObjectRepository__Internal thiz);
                                    /// <summary>
                                    /// Func_Type takes no receiver, unlike the other entries, and
                                    /// returns a bare pointer. It is kept at the head of each table
                                    /// because typePtr is the first field in each table's layout.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }


                                /// <summary>
                                /// <para> Repository of licenses</para>
                                /// </summary>
                                /// <remarks>
                                /// <para> Repository of licenses</para>
                                /// <para>Kotlin header:</para>
                                /// <para>public abstract class LicenseRepository constructor()</para>
                                /// <para>Kotlin package:</para>
                                /// <para>com.dordetor.foundation.repositories</para>
                                /// </remarks>
                                internal struct LicenseRepositoryVTable 
                                {
                                    /// <summary>
                                    /// Field order is the binary layout read from native memory:
                                    /// one pointer-sized slot per exported function, in this exact
                                    /// sequence. Reordering, inserting or removing a field shifts
                                    /// every later slot, so a property would wrap the wrong
                                    /// function with no error at the point of conversion.
                                    /// </summary>
                                    private IntPtr   typePtr;
                                    private IntPtr   getBuildLicenseModelPtr;
                                    private IntPtr   getBuildLicenseStatePtr;
                                    private IntPtr   getBuildLicenseUserOfferingTypePtr;
                                    private IntPtr   getHasTrialLicensePtr;

                                    /// <summary>
                                    /// A zero slot cannot be turned into a delegate;
                                    /// GetDelegateForFunctionPointer rejects a null pointer. An
                                    /// unfilled table therefore fails on first property access, not
                                    /// when the struct is read.
                                    /// </summary>
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_GetBuildLicenseModel GetBuildLicenseModel => Marshal.GetDelegateForFunctionPointer<Func_GetBuildLicenseModel>(getBuildLicenseModelPtr);
                                    public Func_GetBuildLicenseState GetBuildLicenseState => Marshal.GetDelegateForFunctionPointer<Func_GetBuildLicenseState>(getBuildLicenseStatePtr);
                                    public Func_GetBuildLicenseUserOfferingType GetBuildLicenseUserOfferingType => Marshal.GetDelegateForFunctionPointer<Func_GetBuildLicenseUserOfferingType>(getBuildLicenseUserOfferingTypePtr);
                                    public Func_GetHasTrialLicense GetHasTrialLicense => Marshal.GetDelegateForFunctionPointer<Func_GetHasTrialLicense>(getHasTrialLicensePtr);

                                    /// <summary>
                                    /// The four licence getters take no arguments beyond the
                                    /// receiver and each return a single-value query handle rather
                                    /// than a value. The value is read from the query afterwards,
                                    /// so the call itself does not touch stored licence data.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetBuildLicenseModel(RepositoriesLicenseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetBuildLicenseState(RepositoriesLicenseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetBuildLicenseUserOfferingType(RepositoriesLicenseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_GetHasTrialLicense(RepositoriesLicenseRepository__Internal thiz);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }


                                /// <summary>
                                /// <para> Provides access to persisted Link objects. /// /// See the Link interface for more details on Links. /// </para>
                                /// </summary>
                                /// <remarks>
                                /// <para> Provides access to persisted Link objects. /// /// See the Link interface for more details on Links. /// </para>
                                /// <para>Kotlin header:</para>
                                /// <para>public abstract class LinkRepository constructor()</para>
                                /// <para>Kotlin package:</para>
                                /// <para>com.dordetor.foundation.repositories</para>
                                /// </remarks>
                                internal struct LinkRepositoryVTable 
                                {
                                    /// <summary>
                                    /// Eight slots in this order: type, four lookups, create, and
                                    /// two deletes. Any addition on the native side has to appear
                                    /// here at the same position.
                                    /// </summary>
                                    private IntPtr   typePtr;
                                    private IntPtr   byAnnotationUidPtr;
                                    private IntPtr   byDestinationIdPtr;
                                    private IntPtr   byLinkUidPtr;
                                    private IntPtr   byTypePtr;
                                    private IntPtr   createLinkPtr;
                                    private IntPtr   deleteAllForAnnotationPtr;
                                    private IntPtr   deleteLinkPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_ByAnnotationUid ByAnnotationUid => Marshal.GetDelegateForFunctionPointer<Func_ByAnnotationUid>(byAnnotationUidPtr);
                                    public Func_ByDestinationId ByDestinationId => Marshal.GetDelegateForFunctionPointer<Func_ByDestinationId>(byDestinationIdPtr);
                                    public Func_ByLinkUid ByLinkUid => Marshal.GetDelegateForFunctionPointer<Func_ByLinkUid>(byLinkUidPtr);
                                    public Func_ByType ByType => Marshal.GetDelegateForFunctionPointer<Func_ByType>(byTypePtr);
                                    public Func_CreateLink CreateLink => Marshal.GetDelegateForFunctionPointer<Func_CreateLink>(createLinkPtr);
                                    public Func_DeleteAllForAnnotation DeleteAllForAnnotation => Marshal.GetDelegateForFunctionPointer<Func_DeleteAllForAnnotation>(deleteAllForAnnotationPtr);
                                    public Func_DeleteLink DeleteLink => Marshal.GetDelegateForFunctionPointer<Func_DeleteLink>(deleteLinkPtr);

                                    /// <summary>
                                    /// Lookups by annotation, destination or type yield a list
                                    /// query, while lookup by link uid yields a single-value query.
                                    /// A link uid identifies at most one link; the other keys can
                                    /// match many.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ByAnnotationUid(RepositoriesLinkRepository__Internal thiz, AnnotationUid__Internal uid);
                                    /// <summary>
                                    /// The destination id crosses as a UTF-8, null-terminated
                                    /// string. The marshaller converts it for the duration of the
                                    /// call only, so the native side must not keep the pointer once
                                    /// the call returns. A null string is passed as a null pointer.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ByDestinationId(RepositoriesLinkRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string destinationUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OneQuery__Internal Func_ByLinkUid(RepositoriesLinkRepository__Internal thiz, LinkUid__Internal uid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_ByType(RepositoriesLinkRepository__Internal thiz, Av2foundationIxnorenLinkType__Internal type);
                                    /// <summary>
                                    /// Creating a link returns an operation uid, not the new link.
                                    /// The link is identified through that operation, and the
                                    /// annotation uid ties it to its owning annotation.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_CreateLink(RepositoriesLinkRepository__Internal thiz, Av2foundationIxnorenLink__Internal link, AnnotationUid__Internal annotationUid);
                                    /// <summary>
                                    /// Unlike DeleteLink, this bulk delete returns nothing. No
                                    /// operation uid is available to follow up on it.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAllForAnnotation(RepositoriesLinkRepository__Internal thiz, AnnotationUid__Internal annotationUid);
                                    /// <summary>
                                    /// The description string is marshalled as UTF-8 ahead of the
                                    /// link uid. This parameter order must match the native
                                    /// signature, since delegates bind arguments by position, not
                                    /// by name.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate OperationUid__Internal Func_DeleteLink(RepositoriesLinkRepository__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string operationDescription, LinkUid__Internal linkUid);
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }


                                /// <summary>
                                /// <para> /// Repository object for MeetingAssignee. /// </para>
                                /// </summary>
                                /// <remarks>
                                /// <para> /// Repository object for MeetingAssignee. /// </para>
                                /// <para>Kotlin header:</para>
                                /// <para>public abstract class MeetingAssigneeRepository constructor()</para>
                                /// <para>Kotlin package:</para>
                                /// <para>com.dordetor.foundation.repositories</para>
                                /// </remarks>
                                internal struct MeetingAssigneeRepositoryVTable 
                                {
                                    /// <summary>
                                    /// Five slots: type, the per-meeting lookup, the filtered
                                    /// delete, the full delete, and select all. The declaration
                                    /// order of the delegates below differs from this field order
                                    /// and does not matter; only the fields fix the layout.
                                    /// </summary>
                                    private IntPtr   typePtr;
                                    private IntPtr   assigneesForMeetingIDPtr;
                                    private IntPtr   delete_Ptr;
                                    private IntPtr   deleteAllPtr;
                                    private IntPtr   selectAllPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    /// <summary>
                                    /// Returns a list query keyed on a meeting uid. Per the native
                                    /// contract it is lazy: results load on first read and later
                                    /// reads return the same set for the life of the repository.
                                    /// </summary>
                                    public Func_AssigneesForMeetingID AssigneesForMeetingID => Marshal.GetDelegateForFunctionPointer<Func_AssigneesForMeetingID>(assigneesForMeetingIDPtr);
/// <summary>
/// <para> /// Deletes all MeetingAssignee matching filter. /// /// Calling this on a closed repo results in a no-op. /// </para>
/// </summary>
                                    public Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
/// <summary>
/// <para> /// Deletes all MeetingAssignee records. /// /// Calling this on a closed repo results in a no-op. /// </para>
/// </summary>
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
/// <summary>
/// <para> /// Retrieve all MeetingAssignee records. /// /// This is a lazy operation that loads results into memory on `value`. /// Subsequent calls to `value` will return the same result set during /// this repository's lifetime and not reflect updates made to the underlying /// database. /// /// Attempting to retrieve a value on a closed repo results in a FatalError. /// </para>
/// </summary>
                                    public Func_SelectAll SelectAll => Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);


                                    /// <summary>
                                    /// <para> /// Retrieve MeetingAssignees associated with the given meeting ID. /// /// This is a lazy operation that loads results into memory on `value`. /// Subsequent calls to `value` will return the same result set during /// this repository's lifetime and not reflect updates made to the underlying /// database. /// /// Attempting to retrieve a value on a closed repo results in a FatalError. /// </para>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_AssigneesForMeetingID(RepositoriesMeetingAssigneeRepository__Internal thiz, MeetingUid__Internal meetingId);
                                    /// <summary>
                                    /// <para> /// Deletes all MeetingAssignee records. /// /// Calling this on a closed repo results in a no-op. /// </para>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesMeetingAssigneeRepository__Internal thiz);
                                    /// <summary>
                                    /// <para> /// Deletes all MeetingAssignee matching filter. /// /// Calling this on a closed repo results in a no-op. /// </para>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_Delete_(RepositoriesMeetingAssigneeRepository__Internal thiz, KotlinCollectionsList__Internal uids);
                                    /// <summary>
                                    /// <para> /// Retrieve all MeetingAssignee records. /// /// This is a lazy operation that loads results into memory on `value`. /// Subsequent calls to `value` will return the same result set during /// this repository's lifetime and not reflect updates made to the underlying /// database. /// /// Attempting to retrieve a value on a closed repo results in a FatalError. /// </para>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate ListQuery__Internal Func_SelectAll(RepositoriesMeetingAssigneeRepository__Internal thiz);
                                    /// <summary>
                                    /// The type entry points to a function with no receiver and
                                    /// returns a raw pointer. The managed side does not interpret
                                    /// that pointer here.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate IntPtr Func_Type();
                                }


                                /// <summary>
                                /// <para> Repository object for MeetingItem.</para>
                                /// </summary>
                                /// <remarks>
                                /// <para> Repository object for MeetingItem.</para>
                                /// <para>Kotlin header:</para>
                                /// <para>public abstract class MeetingItemRepository constructor()</para>
                                /// <para>Kotlin package:</para>
                                /// <para>com.dordetor.foundation.repositories</para>
                                /// </remarks>
                                internal partial struct MeetingItemRepositoryVTable 
                                {
                                    /// <summary>
                                    /// Six slots in this order: type, filtered delete, full delete,
                                    /// per-meeting items, lookup by uid, and select all. Only
                                    /// Func_DeleteAll is declared in this part of the struct; the
                                    /// other Func_ types are declared elsewhere in the partial
                                    /// definition.
                                    /// </summary>
                                    private IntPtr   typePtr;
                                    private IntPtr   delete_Ptr;
                                    private IntPtr   deleteAllPtr;
                                    private IntPtr   getItemsForMeetingIDPtr;
                                    private IntPtr   itemWithUidPtr;
                                    private IntPtr   selectAllPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
/// <summary>
/// <para> /// Deletes all MeetingItem matching filter. /// /// Calling this on a closed repo results in a no-op. /// </para>
/// </summary>
                                    public Func_Delete_ Delete_ => Marshal.GetDelegateForFunctionPointer<Func_Delete_>(delete_Ptr);
/// <summary>
/// <para> /// Deletes all MeetingItem records. /// /// Calling this on a closed repo results in a no-op. /// </para>
/// </summary>
                                    public Func_DeleteAll DeleteAll => Marshal.GetDelegateForFunctionPointer<Func_DeleteAll>(deleteAllPtr);
                                    /// <summary>
                                    /// Returns the items for one meeting as a query handle from the
                                    /// native repository. Like the other selectors, it is a handle
                                    /// to be read later, not a loaded result.
                                    /// </summary>
                                    public Func_GetItemsForMeetingID GetItemsForMeetingID => Marshal.GetDelegateForFunctionPointer<Func_GetItemsForMeetingID>(getItemsForMeetingIDPtr);
/// <summary>
/// <para> /// Retrieves the MeetingItem with the specified uid, or null if it does not exist. /// /// This is a lazy operation that loads results into memory on `value`. /// Subsequent calls to `value` will return the same result set during /// this repository's lifetime and not reflect updates made to the underlying /// database. /// /// Attempting to retrieve a value on a closed repo results in a FatalError. /// </para>
/// </summary>
                                    public Func_ItemWithUid ItemWithUid => Marshal.GetDelegateForFunctionPointer<Func_ItemWithUid>(itemWithUidPtr);
/// <summary>
/// <para> /// Retrieve all MeetingItem records. /// /// This is a lazy operation that loads results into memory on `value`. /// Subsequent calls to `value` will return the same result set during /// this repository's lifetime and not reflect updates made to the underlying /// database. /// /// Attempting to retrieve a value on a closed repo results in a FatalError. /// </para>
/// </summary>
                                    public Func_SelectAll SelectAll => Marshal.GetDelegateForFunctionPointer<Func_SelectAll>(selectAllPtr);

                                    /// <summary>
                                    /// <para> /// Deletes all MeetingItem records. /// /// Calling this on a closed repo results in a no-op. /// </para>
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate void Func_DeleteAll(RepositoriesMeetingItemRepository__Internal thiz);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
