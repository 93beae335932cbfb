/*
 * Lays out repository function tables so that code can call functions it reaches only through raw
 * pointers. The nested structs stand for namespace levels. At the repositories level, each field
 * holds one table struct by value, end to end. Each table keeps its function pointers in private
 * IntPtr fields, and its properties turn a pointer into a typed Cdecl delegate only when read. C#
 * structs use sequential layout by default, so each field's offset is the sum of the sizes of all
 * the fields before it. Declaration order is therefore the contract every reader depends on.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen
{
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
                            internal partial struct RepositoriesNamespace
                            {
                                /// <summary>
                                /// Each field from here down holds a whole table struct, not a
                                /// pointer to one. This field starts at offset 0 of the
                                /// repositories level. The next field starts right after its three
                                /// pointer slots: 24 bytes later on a 64-bit process, or 12 on a
                                /// 32-bit one.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AccountRepositoryVTable accountRepository;
                                /// <summary>
                                /// Starts where accountRepository ends, at offset 24 on a 64-bit
                                /// process. The 25 pointer fields listed for this table below span
                                /// 200 bytes there. So anonymousFeatureFlagsRepository starts at
                                /// 224, and every later field is pushed back by the same amount.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable annotationRepository;
                                /// <summary>
                                /// From here on, offsets depend on the summed sizes of all earlier
                                /// table structs. Moving, removing or adding any earlier field
                                /// shifts this field and every field after it. A caller reading a
                                /// shifted slot would then get the address of a different function.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousFeatureFlagsRepositoryVTable anonymousFeatureFlagsRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnonymousObjectRepositoryVTable anonymousObjectRepository;
                                /// <summary>
                                /// Most fields at this level run in alphabetical order by name, but
                                /// the layout does not follow names. The three namespace fields
                                /// further down break the run. Field names play no part in offsets,
                                /// so re-sorting the list for tidiness would change the layout.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetBulkRepositoryVTable assetBulkRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryRepositoryVTable assetCategoryRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCategoryStatusStepSetRepositoryVTable assetCategoryStatusStepSetRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCustomAttributeCategoryRepositoryVTable assetCustomAttributeCategoryRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetCustomAttributeRepositoryVTable assetCustomAttributeRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetFiltersRepositoryVTable assetFiltersRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetPermissionsRepositoryVTable assetPermissionsRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetRepositoryVTable assetRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetStatusRepositoryVTable assetStatusRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AssetStatusStepSetRepositoryVTable assetStatusStepSetRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.CalibrationRepositoryVTable calibrationRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.CommentRepositoryVTable commentRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.CompanyRepositoryVTable companyRepository;
                                /// <summary>
                                /// This field lacks the Repository suffix but is declared the same
                                /// way as its neighbours. It is a table struct held inline, and its
                                /// size adds to the offset of every field after it.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.CreatedByVTable createdBy;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.CurrentUserRepositoryVTable currentUserRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.EntitlementRepositoryVTable entitlementRepository;
                                /// <summary>
                                /// The gG prefix is used as it stands. The gG-prefixed fields do
                                /// not form one contiguous block: the issues, progressTracking and
                                /// recentactivity fields below sit between
                                /// gGSubmittalRolesRepository and gGSubmittalSpecRepository.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGLocationRepositoryVTable gGLocationRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoRepositoryVTable gGPhotoRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGPhotoTagRepositoryVTable gGPhotoTagRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalAttachmentRepositoryVTable gGSubmittalAttachmentRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCommentRepositoryVTable gGSubmittalCommentRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCustomResponseRepositoryVTable gGSubmittalCustomResponseRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalCustomTypeRepositoryVTable gGSubmittalCustomTypeRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalItemRepositoryVTable gGSubmittalItemRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalItemTypeRepositoryVTable gGSubmittalItemTypeRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalResponseRepositoryVTable gGSubmittalResponseRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalRolesRepositoryVTable gGSubmittalRolesRepository;
                                /// <summary>
                                /// A namespace-level struct, not a table, embedded by value. Its
                                /// full size, whatever its own type holds, sits inline at this
                                /// point. It therefore shifts gGSubmittalSpecRepository and
                                /// everything after it.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.IssuesNamespace issues;
                                /// <summary>
                                /// Another namespace struct held inline. The three namespace fields
                                /// have to stay between gGSubmittalRolesRepository and
                                /// gGSubmittalSpecRepository for the later offsets to stay as they
                                /// are.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProgressTrackingNamespace progressTracking;
                                /// <summary>
                                /// The lower-case name is used as declared. Only this field's
                                /// position and size matter to the layout; its name has no effect
                                /// on where its bytes sit.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RecentactivityNamespace recentactivity;
                                /// <summary>
                                /// Resumes the gG-prefixed fields after the namespace block. Its
                                /// offset is the sum of all preceding field sizes, including the
                                /// three inline namespace structs.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalSpecRepositoryVTable gGSubmittalSpecRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalStatusRepositoryVTable gGSubmittalStatusRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GGSubmittalUserMeRepositoryVTable gGSubmittalUserMeRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.GlobalObjectRepositoryVTable globalObjectRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.LicenseRepositoryVTable licenseRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.LinkRepositoryVTable linkRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.MeetingAssigneeRepositoryVTable meetingAssigneeRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.MeetingItemRepositoryVTable meetingItemRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.MeetingParticipantRepositoryVTable meetingParticipantRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.MeetingRepositoryVTable meetingRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.MeetingTopicRepositoryVTable meetingTopicRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.PGPhotoTagRepositoryVTable pGPhotoTagRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.PhotoRepositoryVTable photoRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.PhotosSyncStateRepositoryVTable photosSyncStateRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectDownloadSyncStateRepositoryVTable projectDownloadSyncStateRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectFeatureFlagsRepositoryVTable projectFeatureFlagsRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectListRepositoryVTable projectListRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ProjectObjectRepositoryVTable projectObjectRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RelationshipRepositoryVTable relationshipRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiAttachmentRepositoryVTable rfiAttachmentRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiCategoryRepositoryVTable rfiCategoryRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiCommentRepositoryVTable rfiCommentRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiCustomAttributeRepositoryVTable rfiCustomAttributeRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiDisciplineRepositoryVTable rfiDisciplineRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiRepositoryVTable rfiRepository;
                                /// <summary>
                                /// Two separate table types share the rfiStatusOrder stem: the Impl
                                /// one comes first, then the Repository one. Each keeps its own
                                /// slot group, and their relative order fixes which table a reader
                                /// finds at which offset.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiStatusOrderImplVTable rfiStatusOrderImpl;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiStatusOrderRepositoryVTable rfiStatusOrderRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RfiUserMeRepositoryVTable rfiUserMeRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.RoleRepositoryVTable roleRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityCodesRepositoryVTable scheduleActivityCodesRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleActivityRepositoryVTable scheduleActivityRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleDependenciesRepositoryVTable scheduleDependenciesRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ScheduleRepositoryVTable scheduleRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.SearchTextRepositoryVTable searchTextRepository;
                                /// <summary>
                                /// Held inline like the repository fields even though its name
                                /// lacks the suffix. Its size comes from its own type, so it too
                                /// must keep its place for the fields after it to line up.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.SortTypeVTable sortType;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.SubmittalFileGroupRepositoryVTable submittalFileGroupRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.SubmittalItemRepositoryVTable submittalItemRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.SubmittalPackageRepositoryVTable submittalPackageRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.SubmittalReviewRepositoryVTable submittalReviewRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.SubmittalReviewResponseRepositoryVTable submittalReviewResponseRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.TaskRootCauseCategoryRepositoryVTable taskRootCauseCategoryRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.TaskRootCauseRepositoryVTable taskRootCauseRepository;
                                /// <summary>
                                /// Another suffix-less table field. It is handled like its
                                /// neighbours: only its place in the order and its size affect the
                                /// fields after it.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.ThreeLOAuthenticationVTable threeLOAuthentication;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.UnreadCommentsCountRepositoryVTable unreadCommentsCountRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.UserFeatureFlagsRepositoryVTable userFeatureFlagsRepository;
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.UserRepositoryVTable userRepository;
                                /// <summary>
                                /// The last field at this level. Adding a field after it leaves
                                /// every earlier offset unchanged, while inserting one anywhere
                                /// above moves all the fields that follow.
                                /// </summary>
                                public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.UserRoleRepositoryVTable userRoleRepository;

                                /// <summary>
                                /// The account table is three pointer slots in declaration order.
                                /// On a 64-bit process typePtr is at offset 0,
                                /// activeUserAccountsPtr at 8 and userAccountsPtr at 16, for 24
                                /// bytes in all. Unlike AnnotationRepositoryVTable, this struct is
                                /// not marked partial.
                                /// </summary>
                                internal struct AccountRepositoryVTable
                                {
                                    /// <summary>
                                    /// The raw address behind the Type entry. It is private, so
                                    /// callers reach it through the property, which gives it a
                                    /// typed signature. Nothing in this struct checks the value
                                    /// held in this slot.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    /// <summary>
                                    /// Each read of this property builds a new Func_Type delegate
                                    /// over typePtr; the struct stores no delegate. Callers that
                                    /// invoke it in a loop can read it once and keep the returned
                                    /// delegate.
                                    /// </summary>
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AccountRepositoryVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            // Marshal.GetDelegateForFunctionPointer throws
                                            // ArgumentNullException when the pointer is
                                            // IntPtr.Zero, so reading an empty slot fails here
                                            // rather than at the call. It does not check that the
                                            // target really has the Func_Type signature; a
                                            // mismatch shows up only when the delegate is invoked.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AccountRepositoryVTable.Func_Type>(this.typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// Holds the address behind ActiveUserAccounts. Its place right
                                    /// after typePtr sets its offset. The order of the nested
                                    /// delegate types below has no bearing on it.
                                    /// </summary>
                                    private global::System.IntPtr activeUserAccountsPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AccountRepositoryVTable.Func_ActiveUserAccounts ActiveUserAccounts
                                    {
                                        get
                                        {
                                            // Same conversion as the Type property, typed as
                                            // Func_ActiveUserAccounts. That signature takes a
                                            // RepositoriesAccountRepository__Internal as thiz and
                                            // returns a ListQuery__Internal by value. The caller
                                            // supplies thiz, because the table holds only function
                                            // addresses and no object.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AccountRepositoryVTable.Func_ActiveUserAccounts>(this.activeUserAccountsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// The last slot of the account table. ActiveUserAccounts and
                                    /// UserAccounts share one delegate signature, so swapping these
                                    /// two fields would still compile but would call the other
                                    /// function.
                                    /// </summary>
                                    private global::System.IntPtr userAccountsPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AccountRepositoryVTable.Func_UserAccounts UserAccounts
                                    {
                                        get
                                        {
                                            // Same pattern as the two getters above: the
                                            // conversion runs on every read and uses only
                                            // userAccountsPtr.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AccountRepositoryVTable.Func_UserAccounts>(this.userAccountsPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// Cdecl has to match how the target function was compiled. On
                                    /// 32-bit x86, a mismatch leaves the stack unbalanced after
                                    /// each call. On x64 the platform uses one calling convention,
                                    /// so the setting does not change the call there.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.ListQuery__Internal Func_ActiveUserAccounts(global::CodeGen.RepositoriesAccountRepository__Internal thiz);
                                    /// <summary>
                                    /// Func_Type takes no arguments and returns a bare IntPtr.
                                    /// Nothing in this struct interprets or releases that pointer;
                                    /// that is left to the caller.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::System.IntPtr Func_Type();
                                    /// <summary>
                                    /// Declared after Func_Type even though its slot comes last in
                                    /// the struct. Nested delegate types take no space in a struct
                                    /// instance, so their order here has no effect on the layout.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal unsafe delegate global::CodeGen.ListQuery__Internal Func_UserAccounts(global::CodeGen.RepositoriesAccountRepository__Internal thiz);
                                }

                                internal partial struct AnnotationRepositoryVTable
                                {
                                    /// <summary>
                                    /// The annotation table lists 25 pointer slots: 11 with typed
                                    /// properties, followed by 14 plain private ones. On a 64-bit
                                    /// process it runs 200 bytes from typePtr at offset 0. As in
                                    /// the account table, offset 0 holds the Type entry.
                                    /// </summary>
                                    private global::System.IntPtr typePtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_Type Type
                                    {
                                        get
                                        {
                                            // Same getter pattern as the account table, typed with
                                            // this struct's own nested Func_Type. The two
                                            // Func_Type names refer to distinct delegate types, so
                                            // a delegate of one cannot be stored as the other.
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_Type>(this.typePtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 8 on a 64-bit process. Every slot from here to
                                    /// calibrationsBySurfaceUidPtr follows one pattern: a private
                                    /// pointer, then a property that wraps that pointer in its
                                    /// matching Func_ delegate.
                                    /// </summary>
                                    private global::System.IntPtr annotationCountsBySurfaceUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_AnnotationCountsBySurfaceUid AnnotationCountsBySurfaceUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_AnnotationCountsBySurfaceUid>(this.annotationCountsBySurfaceUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 16. All slots share the IntPtr type, so pairing a
                                    /// getter with the wrong field would compile and then call a
                                    /// different function.
                                    /// </summary>
                                    private global::System.IntPtr byAnnotationUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByAnnotationUid ByAnnotationUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByAnnotationUid>(this.byAnnotationUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 24, ahead of byLayerUidPtr at 32. The slots here
                                    /// follow name order, and the layout takes that order as
                                    /// written.
                                    /// </summary>
                                    private global::System.IntPtr byLayerAndSurfaceUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByLayerAndSurfaceUid ByLayerAndSurfaceUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByLayerAndSurfaceUid>(this.byLayerAndSurfaceUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 32 on a 64-bit process, or 16 on a 32-bit one,
                                    /// where each slot is four bytes. The slot index is the same on
                                    /// both; only the width changes.
                                    /// </summary>
                                    private global::System.IntPtr byLayerUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByLayerUid ByLayerUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByLayerUid>(this.byLayerUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 40. The with-filter variant right after it, at 48,
                                    /// is a separate slot with its own delegate type, so the two
                                    /// lookups never share a function pointer.
                                    /// </summary>
                                    private global::System.IntPtr bySurfaceUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_BySurfaceUid BySurfaceUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_BySurfaceUid>(this.bySurfaceUidPtr);
                                        }
                                    }
                                    private global::System.IntPtr bySurfaceUidWithFilterPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_BySurfaceUidWithFilter BySurfaceUidWithFilter
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_BySurfaceUidWithFilter>(this.bySurfaceUidWithFilterPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 56: this is slot index 7, and each index is
                                    /// multiplied by the 8-byte pointer width.
                                    /// </summary>
                                    private global::System.IntPtr byUidsPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByUids ByUids
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_ByUids>(this.byUidsPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 64. The three calibration slots that start here
                                    /// all have properties, while
                                    /// currentCalibrationForSurfaceUidPtr sits further down among
                                    /// the plain slots, at offset 104.
                                    /// </summary>
                                    private global::System.IntPtr calibrationAnnotationsBySurfaceUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CalibrationAnnotationsBySurfaceUid CalibrationAnnotationsBySurfaceUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CalibrationAnnotationsBySurfaceUid>(this.calibrationAnnotationsBySurfaceUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 72, between the two other calibration slots with
                                    /// properties.
                                    /// </summary>
                                    private global::System.IntPtr calibrationContextForSurfaceUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CalibrationContextForSurfaceUid CalibrationContextForSurfaceUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CalibrationContextForSurfaceUid>(this.calibrationContextForSurfaceUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 80, the last slot in this struct that has a
                                    /// property. The 14 slots after it are the same size but have
                                    /// no typed accessor in this struct body.
                                    /// </summary>
                                    private global::System.IntPtr calibrationsBySurfaceUidPtr;
                                    public global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CalibrationsBySurfaceUid CalibrationsBySurfaceUid
                                    {
                                        get
                                        {
                                            return Marshal.GetDelegateForFunctionPointer<global::CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace.AnnotationRepositoryVTable.Func_CalibrationsBySurfaceUid>(this.calibrationsBySurfaceUidPtr);
                                        }
                                    }
                                    /// <summary>
                                    /// At offset 88 on a 64-bit process. From here to
                                    /// updateTypePtr, each slot is a plain private pointer that
                                    /// still takes one pointer width. Removing any of them would
                                    /// move every later slot and shrink the struct. That in turn
                                    /// would move anonymousFeatureFlagsRepository and every later
                                    /// field at the repositories level.
                                    /// </summary>
                                    private global::System.IntPtr commitAnnotationDraftPtr;
                                    /// <summary>
                                    /// At offset 96, directly after the draft-commit slot. Like the
                                    /// other plain slots, only its position and width matter to the
                                    /// layout.
                                    /// </summary>
                                    private global::System.IntPtr createAnnotationPtr;
                                    private global::System.IntPtr currentCalibrationForSurfaceUidPtr;
                                    /// <summary>
                                    /// deleteAnnotationPtr is at 112 and deleteAnnotationsPtr at
                                    /// 120. The names differ only by a trailing s, so any code that
                                    /// maps names to slots has to match the exact field.
                                    /// </summary>
                                    private global::System.IntPtr deleteAnnotationPtr;
                                    private global::System.IntPtr deleteAnnotationsPtr;
                                    private global::System.IntPtr desyncAnnotationPtr;
                                    /// <summary>
                                    /// At offset 136, the eighteenth slot counting from zero. The
                                    /// names of the plain slots follow the same alphabetical order
                                    /// as the slots with properties above.
                                    /// </summary>
                                    private global::System.IntPtr renderModelByAnnotationUidPtr;
                                    private global::System.IntPtr surfaceContextForSurfaceUidPtr;
                                    /// <summary>
                                    /// updateAnnotationPtr is at 152 and updateAnnotationsPtr at
                                    /// 160, the same singular-then-plural pairing as the delete
                                    /// slots.
                                    /// </summary>
                                    private global::System.IntPtr updateAnnotationPtr;
                                    private global::System.IntPtr updateAnnotationsPtr;
                                    private global::System.IntPtr updateMetaPtr;
                                    private global::System.IntPtr updatePublishedPtr;
                                    private global::System.IntPtr updateTransformPtr;
                                    /// <summary>
                                    /// At offset 192, the last slot in this struct, so its fields
                                    /// end at byte 200 on a 64-bit process or 100 on a 32-bit one.
                                    /// updateTypePtr and typePtr are separate slots, at 192 and 0.
                                    /// </summary>
                                    private global::System.IntPtr updateTypePtr;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
