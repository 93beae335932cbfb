/*
 * Declares the managed signatures of native getters that each take a project object repository
 * handle and return a handle to one sub-repository, plus properties that turn stored function
 * pointers into callable delegates. The nested partial structs repeat a dotted namespace path, so
 * every declaration lands inside ProjectObjectRepositoryVTable. A caller reads a property such as
 * Get_SheetRepository, which wraps the matching get_…Ptr field with
 * Marshal.GetDelegateForFunctionPointer, then invokes that delegate with the repository handle as
 * thiz. Every delegate declared here is marked Cdecl, so the native functions must use that
 * convention.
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
                            internal partial struct RepositoriesNamespace
                            {
                                internal partial struct ProjectObjectRepositoryVTable
                                {
                                    /// <summary>
                                    /// Cdecl makes the caller pop the arguments after the call; on
                                    /// 32-bit x86 a native getter built with another convention
                                    /// would leave the stack unbalanced, while on x64 the setting
                                    /// changes nothing. thiz is the owning repository handle,
                                    /// passed by value, and the annotation repository handle comes
                                    /// back by value.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAnnotationRepository__Internal Func_Get_AnnotationRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Every getter in this table has the same shape, one handle in
                                    /// and one struct out, with no status code or out parameter, so
                                    /// the signature gives the caller nothing separate to check for
                                    /// failure.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetBulkRepository__Internal Func_Get_AssetBulkRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The asset category handle is returned by value, so the
                                    /// managed struct layout must match the native return type
                                    /// field for field or the marshaller reads the wrong bytes.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetCategoryRepository__Internal Func_Get_AssetCategoryRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The entries follow alphabetical order of the getter name,
                                    /// which is why this combined category, status and step set
                                    /// getter sits directly after the plain asset category one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetCategoryStatusStepSetRepository__Internal Func_Get_AssetCategoryStatusStepSetRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// AssetCustomAttributeCategory comes before
                                    /// AssetCustomAttribute because "Category" sorts ahead of
                                    /// "Repository" in that alphabetical order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetCustomAttributeCategoryRepository__Internal Func_Get_AssetCustomAttributeCategoryRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the custom attribute repository handle for the
                                    /// project object repository passed as thiz; nothing is cached
                                    /// here, so each call goes to the native function.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetCustomAttributeRepository__Internal Func_Get_AssetCustomAttributeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The filters getter keeps the plural in both the delegate
                                    /// name and the return type name, so both can be found with the
                                    /// same search term.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetFiltersRepository__Internal Func_Get_AssetFiltersRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Permissions is plural in the delegate name and in the
                                    /// returned handle type alike; the argument type matches every
                                    /// other getter in this table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetPermissionsRepository__Internal Func_Get_AssetPermissionsRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The bare asset repository getter follows AssetPermissions
                                    /// because "Repository" sorts after "Permissions"; the return
                                    /// type carries no extra qualifier beyond the Repositories
                                    /// prefix.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetRepository__Internal Func_Get_AssetRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Asset status and the asset status step set below are two
                                    /// separate getters with two separate handle types, even though
                                    /// one name extends the other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetStatusRepository__Internal Func_Get_AssetStatusRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the step set handle for asset statuses; the argument
                                    /// is still the project object repository handle, not the asset
                                    /// status handle from the getter above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesAssetStatusStepSetRepository__Internal Func_Get_AssetStatusStepSetRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Calibration handles come back as
                                    /// RepositoriesCalibrationRepository__Internal; the native
                                    /// function receives only the owning repository handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesCalibrationRepository__Internal Func_Get_CalibrationRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Comment repository getter; the separate unread count getter
                                    /// further down returns its own handle type and is not derived
                                    /// from this one on the managed side.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesCommentRepository__Internal Func_Get_CommentRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Company repository getter with the same Cdecl, one-argument,
                                    /// struct-return shape as the rest of the table.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesCompanyRepository__Internal Func_Get_CompanyRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Unlike most getters here, the return type carries a
                                    /// Documents prefix, so the returned handle belongs to the
                                    /// documents group of types while the argument is still the
                                    /// project object repository handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate DocumentsRepositoriesDocumentRepository__Internal Func_Get_DocumentRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The folder handle type also carries the Documents prefix;
                                    /// the delegate name itself has no such prefix, so searching by
                                    /// delegate name alone will not show the grouping.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate DocumentsRepositoriesFolderRepository__Internal Func_Get_FolderRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Getters spelled Gg in the delegate name return types spelled
                                    /// GG; the issue ones additionally carry an Issues prefix in
                                    /// the return type, as here for issue categories.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGIssueCategoryRepository__Internal Func_Get_GgIssueCategoryRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Custom field definitions for issues come back through their
                                    /// own handle type; the mapping getter below returns a
                                    /// different one.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal Func_Get_GgIssueCustomFieldDefinitionRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the issue custom field mapping handle; it sorts
                                    /// after the definition getter because "Mapping" follows
                                    /// "Definition".
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal Func_Get_GgIssueCustomFieldMappingRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Issue permission handle getter; the returned type sits in
                                    /// the Issues group like the other GgIssue getters.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGIssuePermissionRepository__Internal Func_Get_GgIssuePermissionRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The plain issue repository getter; Category, CustomField and
                                    /// Permission sort before it because their next letters come
                                    /// ahead of "R" for "Repository".
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGIssueRepository__Internal Func_Get_GgIssueRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the issue status handle through the same
                                    /// one-argument Cdecl shape; the status and type getters are
                                    /// separate entries with separate result types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGIssueStatusRepository__Internal Func_Get_GgIssueStatusRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Issue type handle getter, the last of the GgIssue group
                                    /// before the photo getters in alphabetical order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGIssueTypeRepository__Internal Func_Get_GgIssueTypeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The photo getters return GG-prefixed types without an Issues
                                    /// prefix, unlike the issue getters just above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGPhotoRepository__Internal Func_Get_GgPhotoRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Photo tags have their own handle type; calling this getter
                                    /// does not go through the photo repository getter above.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGPhotoTagRepository__Internal Func_Get_GgPhotoTagRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Root cause category getter; although the delegate name has
                                    /// no Issues part, the return type is in the Issues group.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGRootCauseCategoryRepository__Internal Func_Get_GgRootCauseCategoryRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the root cause handle, again an Issues-group type,
                                    /// for the project object repository passed as thiz.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesGGRootCauseRepository__Internal Func_Get_GgRootCauseRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The Gg submittal getters start here; each returns a
                                    /// GG-prefixed submittal type with no Issues prefix.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalAttachmentRepository__Internal Func_Get_GgSubmittalAttachmentRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Submittal comment handles are a separate type from the
                                    /// general comment repository handle returned earlier.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalCommentRepository__Internal Func_Get_GgSubmittalCommentRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the submittal custom response handle; custom
                                    /// response and custom type are two distinct entries.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalCustomResponseRepository__Internal Func_Get_GgSubmittalCustomResponseRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Submittal custom type handle getter, sorted after
                                    /// CustomResponse because "T" follows "R".
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalCustomTypeRepository__Internal Func_Get_GgSubmittalCustomTypeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Gg submittal item getter; a differently named SubmittalItem
                                    /// getter without the Gg prefix appears among the properties
                                    /// below with its own delegate type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalItemRepository__Internal Func_Get_GgSubmittalItemRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the submittal item type handle, distinct from the
                                    /// item handle returned by the previous getter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalItemTypeRepository__Internal Func_Get_GgSubmittalItemTypeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Submittal response handle getter; the separate review
                                    /// response getter near the end has its own delegate type.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalResponseRepository__Internal Func_Get_GgSubmittalResponseRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Roles is plural in both the delegate name and the return
                                    /// type; the general role getter below is a separate entry.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalRolesRepository__Internal Func_Get_GgSubmittalRolesRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the submittal spec handle through the common
                                    /// one-argument shape.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalSpecRepository__Internal Func_Get_GgSubmittalSpecRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The delegate name says Statuses while the return type says
                                    /// Status, so a search for one spelling will not find the
                                    /// other.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalStatusRepository__Internal Func_Get_GgSubmittalStatusesRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the submittal handle whose type name ends in UserMe;
                                    /// like every getter here it takes only the project object
                                    /// repository handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGSubmittalUserMeRepository__Internal Func_Get_GgSubmittalUserMeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The issue-bound annotation handle sits in the Issues group,
                                    /// separate from the plain annotation handle returned by the
                                    /// first getter.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesIssuesIssueBoundAnnotationRepository__Internal Func_Get_IssueBoundAnnotationRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Link repository getter with the shared Cdecl signature.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesLinkRepository__Internal Func_Get_LinkRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The delegate name has no Gg prefix, yet the return type is
                                    /// GG-prefixed, so this getter sorts under L while its type
                                    /// sorts with the GG types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesGGLocationRepository__Internal Func_Get_LocationRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Meeting assignee handle getter; the three meeting getters
                                    /// are separate entries with separate return types.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesMeetingAssigneeRepository__Internal Func_Get_MeetingAssigneeRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Returns the meeting item handle for the given project object
                                    /// repository.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesMeetingItemRepository__Internal Func_Get_MeetingItemRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// Meeting participant getter, the last delegate declared here;
                                    /// the properties that follow wrap further getters from R
                                    /// onward in the same alphabetical order.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate RepositoriesMeetingParticipantRepository__Internal Func_Get_MeetingParticipantRepository(RepositoriesProjectObjectRepository__Internal thiz);

                                    /// <summary>
                                    /// The property type is spelled with a leading CodeGen while
                                    /// the type argument below omits it, yet both name the same
                                    /// nested delegate type because this code sits inside namespace
                                    /// CodeGen.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_RoleRepository Get_RoleRepository
                                    {
                                        // Nothing is stored in the struct by this getter; every
                                        // read calls GetDelegateForFunctionPointer again, so a
                                        // caller invoking the role getter in a loop can keep the
                                        // delegate in a local.
                                        get
                                        {
                                            // GetDelegateForFunctionPointer throws
                                            // ArgumentNullException on a zero pointer, so reading
                                            // this property before get_RoleRepositoryPtr holds an
                                            // address fails here instead of at the native call.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_RoleRepository>(this.get_RoleRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_ScheduleActivityCodesRepositoryPtr; ActivityCodes
                                    /// sorts before ScheduleActivityRepository because "C" comes
                                    /// ahead of "R".
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleActivityCodesRepository Get_ScheduleActivityCodesRepository
                                    {
                                        get
                                        {
                                            // The type argument must describe the native
                                            // function's real signature, since the runtime builds
                                            // the call from the delegate type alone and does not
                                            // check it against the native code.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleActivityCodesRepository>(this.get_ScheduleActivityCodesRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the schedule activity getter; calling the result
                                    /// with a handle, as in Get_ScheduleActivityRepository(handle),
                                    /// reads the pointer, wraps it and then passes handle as thiz.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleActivityRepository Get_ScheduleActivityRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleActivityRepository>(this.get_ScheduleActivityRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Dependencies is plural here, and the pointer field read
                                    /// below follows the same get_…Ptr naming as every other
                                    /// property.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleDependenciesRepository Get_ScheduleDependenciesRepository
                                    {
                                        get
                                        {
                                            // The struct is a value type, so a copy reads the
                                            // pointer stored in that copy, which matches the
                                            // original as long as the field was set before
                                            // copying.
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleDependenciesRepository>(this.get_ScheduleDependenciesRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The plain schedule getter sorts after ScheduleDependencies
                                    /// because "R" follows "D".
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleRepository Get_ScheduleRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ScheduleRepository>(this.get_ScheduleRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the search text getter; the sheet text getter further
                                    /// down uses a separate pointer field and delegate type.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SearchTextRepository Get_SearchTextRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SearchTextRepository>(this.get_SearchTextRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The sheet getters start here, each wrapping its own
                                    /// get_Sheet…Ptr field.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetFavoriteRepository Get_SheetFavoriteRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetFavoriteRepository>(this.get_SheetFavoriteRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Sheet history getter; like the others it returns a fresh
                                    /// wrapper around the same stored address on every read.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetHistoryRepository Get_SheetHistoryRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetHistoryRepository>(this.get_SheetHistoryRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_SheetPermissionRepositoryPtr; the sheet permission
                                    /// handle is separate from the issue and asset permission
                                    /// handles declared above.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetPermissionRepository Get_SheetPermissionRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetPermissionRepository>(this.get_SheetPermissionRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The plain sheet getter sits between Permission and Tag
                                    /// because "Repository" sorts after "Permission" and before
                                    /// "Tag".
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetRepository Get_SheetRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetRepository>(this.get_SheetRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Sheet tag getter, distinct from the photo tag delegate
                                    /// declared earlier.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetTagRepository Get_SheetTagRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetTagRepository>(this.get_SheetTagRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the sheet text getter stored in
                                    /// get_SheetTextRepositoryPtr.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetTextRepository Get_SheetTextRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SheetTextRepository>(this.get_SheetTextRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The non-Gg submittal getters start here; their delegate
                                    /// types differ from the GgSubmittal ones declared above.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalFileGroupRepository Get_SubmittalFileGroupRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalFileGroupRepository>(this.get_SubmittalFileGroupRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// SubmittalItem and GgSubmittalItem are two entries with two
                                    /// pointer fields, so using one in place of the other calls a
                                    /// different native function.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalItemRepository Get_SubmittalItemRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalItemRepository>(this.get_SubmittalItemRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the submittal package getter through
                                    /// get_SubmittalPackageRepositoryPtr.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalPackageRepository Get_SubmittalPackageRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalPackageRepository>(this.get_SubmittalPackageRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Submittal review getter; it sorts before ReviewResponse
                                    /// because "Rep" comes ahead of "Res".
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalReviewRepository Get_SubmittalReviewRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalReviewRepository>(this.get_SubmittalReviewRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Exposes the submittal review response getter, separate from
                                    /// the GgSubmittalResponse delegate declared above.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalReviewResponseRepository Get_SubmittalReviewResponseRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_SubmittalReviewResponseRepository>(this.get_SubmittalReviewResponseRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// The task root cause getters wrap their own pointers and are
                                    /// distinct from the GgRootCause delegates declared earlier.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_TaskRootCauseCategoryRepository Get_TaskRootCauseCategoryRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_TaskRootCauseCategoryRepository>(this.get_TaskRootCauseCategoryRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Task root cause getter; the category variant above uses
                                    /// get_TaskRootCauseCategoryRepositoryPtr instead.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_TaskRootCauseRepository Get_TaskRootCauseRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_TaskRootCauseRepository>(this.get_TaskRootCauseRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps the unread comments count getter; the result is still
                                    /// a repository handle, not a count.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_UnreadCommentsCountRepository Get_UnreadCommentsCountRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_UnreadCommentsCountRepository>(this.get_UnreadCommentsCountRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// User repository getter; UserRole below sorts after it
                                    /// because "Repository" comes before "Role".
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_UserRepository Get_UserRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_UserRepository>(this.get_UserRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Wraps get_UserRoleRepositoryPtr, which is separate from the
                                    /// role pointer read by the first property.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_UserRoleRepository Get_UserRoleRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_UserRoleRepository>(this.get_UserRoleRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Version set getter; each read converts
                                    /// get_VersionSetRepositoryPtr anew.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_VersionSetRepository Get_VersionSetRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_VersionSetRepository>(this.get_VersionSetRepositoryPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Get_ViewableRepository is the last entry and follows the
                                    /// same wrap-on-read rule: a zero get_ViewableRepositoryPtr
                                    /// throws on read, and a valid address yields a delegate that
                                    /// takes the project object repository handle as thiz.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ViewableRepository Get_ViewableRepository
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable.Func_Get_ViewableRepository>(this.get_ViewableRepositoryPtr);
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
}
