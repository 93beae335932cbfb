/*
 * Wraps one handle of type RepositoriesProjectObjectRepository__Internal and exposes the
 * repositories it can produce as lazily built properties. The constructor stores the handle in
 * pointer, fetches the accessor table `model` once, and sets up one Lazy per repository; each Lazy
 * calls a `model.Get_*` accessor with the handle only on first read. CreateLazy puts an
 * `isDisposed` check in front of every factory, so a repository first requested after disposal
 * throws instead of reaching the handle. OnDispose releases the handle and then only those
 * repositories that were created. The static helpers (IsCastableFrom, TryCastFrom, CastFrom,
 * FromStableRef, FromPinned) turn other wrappers or raw references into new instances, and each
 * builds a fresh handle rather than sharing one.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Repositories {
    /// <summary>
    /// Exposes each repository as a read-only property backed by a Lazy field. Reading a property
    /// for the first time calls into `model` and allocates a wrapper. Later reads return that same
    /// wrapper. The wrappers created here belong to this object and are disposed with it, so
    /// callers should not keep a repository after disposing this instance.
    /// </summary>
    public class ProjectObjectRepository : KotlinWrapper {
        /// <summary>
        /// The wrapped handle. GetPinned reads it, the casting helpers pass it on, and OnDispose
        /// disposes it. It is set once in the constructor and, because the field is readonly, never
        /// replaced. Every Lazy factory also closes over the `item` that was passed to the
        /// constructor.
        /// </summary>
        internal readonly KotlinRef<RepositoriesProjectObjectRepository__Internal> pointer;
        /// <summary>
        /// Every Lazy field below is created by CreateLazy in the constructor and read only through
        /// its matching property. Because these Lazy objects take just a factory, they use the
        /// default ExecutionAndPublication mode. That mode runs each factory at most once, even
        /// when several threads read at the same time, and then caches the result. If the factory
        /// throws, that exception is cached too and thrown again on every later read.
        /// </summary>
        private readonly Lazy<AnnotationRepository> lazyAnnotationRepository;
        private readonly Lazy<AssetBulkRepository> lazyAssetBulkRepository;
        private readonly Lazy<AssetCategoryRepository> lazyAssetCategoryRepository;
        private readonly Lazy<AssetCategoryStatusStepSetRepository> lazyAssetCategoryStatusStepSetRepository;
        private readonly Lazy<AssetCustomAttributeCategoryRepository> lazyAssetCustomAttributeCategoryRepository;
        private readonly Lazy<AssetCustomAttributeRepository> lazyAssetCustomAttributeRepository;
        private readonly Lazy<AssetFiltersRepository> lazyAssetFiltersRepository;
        private readonly Lazy<AssetPermissionsRepository> lazyAssetPermissionsRepository;
        private readonly Lazy<AssetRepository> lazyAssetRepository;
        private readonly Lazy<AssetStatusRepository> lazyAssetStatusRepository;
        private readonly Lazy<AssetStatusStepSetRepository> lazyAssetStatusStepSetRepository;
        private readonly Lazy<CalibrationRepository> lazyCalibrationRepository;
        private readonly Lazy<CommentRepository> lazyCommentRepository;
        private readonly Lazy<CompanyRepository> lazyCompanyRepository;
        /// <summary>
        /// The fully qualified Galbevan.* types resolve against the enclosing Dordetor.Galbevan
        /// namespace. These fields and their properties name their types in full, while the rest of
        /// the file uses short names.
        /// </summary>
        private readonly Lazy<Galbevan.Documents.Repositories.DocumentRepository> lazyDocumentRepository;
        private readonly Lazy<Galbevan.Documents.Repositories.FolderRepository> lazyFolderRepository;
        /// <summary>
        /// The issue-related fields from here on all point into the Galbevan.Repositories.Issues
        /// namespace. Their factories in the constructor create each type with that same
        /// qualification.
        /// </summary>
        private readonly Lazy<Galbevan.Repositories.Issues.GGIssueCategoryRepository> lazyGgIssueCategoryRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGIssueCustomFieldDefinitionRepository> lazyGgIssueCustomFieldDefinitionRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGIssueCustomFieldMappingRepository> lazyGgIssueCustomFieldMappingRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGIssuePermissionRepository> lazyGgIssuePermissionRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGIssueRepository> lazyGgIssueRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGIssueStatusRepository> lazyGgIssueStatusRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGIssueTypeRepository> lazyGgIssueTypeRepository;
        /// <summary>
        /// GGPhotoRepository and GGPhotoTagRepository are named with a "Gg" prefix on the field and
        /// property side but "GG" on the type side. The matching accessors are
        /// Get_GgPhotoRepository and Get_GgPhotoTagRepository.
        /// </summary>
        private readonly Lazy<GGPhotoRepository> lazyGgPhotoRepository;
        /// <summary>
        /// GGPhotoTagRepository also backs lazyMockGGPhotoTagRepository further down. The two
        /// fields hold separate wrappers because they call different accessors:
        /// Get_GgPhotoTagRepository here and Get_MockGGPhotoTagRepository there.
        /// </summary>
        private readonly Lazy<GGPhotoTagRepository> lazyGgPhotoTagRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGRootCauseCategoryRepository> lazyGgRootCauseCategoryRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.GGRootCauseRepository> lazyGgRootCauseRepository;
        private readonly Lazy<GGSubmittalAttachmentRepository> lazyGgSubmittalAttachmentRepository;
        private readonly Lazy<GGSubmittalCommentRepository> lazyGgSubmittalCommentRepository;
        private readonly Lazy<GGSubmittalCustomResponseRepository> lazyGgSubmittalCustomResponseRepository;
        private readonly Lazy<GGSubmittalCustomTypeRepository> lazyGgSubmittalCustomTypeRepository;
        private readonly Lazy<GGSubmittalItemRepository> lazyGgSubmittalItemRepository;
        private readonly Lazy<GGSubmittalItemTypeRepository> lazyGgSubmittalItemTypeRepository;
        private readonly Lazy<GGSubmittalResponseRepository> lazyGgSubmittalResponseRepository;
        private readonly Lazy<GGSubmittalRolesRepository> lazyGgSubmittalRolesRepository;
        private readonly Lazy<GGSubmittalSpecRepository> lazyGgSubmittalSpecRepository;
        /// <summary>
        /// The field name says "Statuses" but the type is GGSubmittalStatusRepository. The accessor
        /// it uses is Get_GgSubmittalStatusesRepository, matching the field rather than the type.
        /// </summary>
        private readonly Lazy<GGSubmittalStatusRepository> lazyGgSubmittalStatusesRepository;
        private readonly Lazy<GGSubmittalUserMeRepository> lazyGgSubmittalUserMeRepository;
        private readonly Lazy<Galbevan.Repositories.Issues.IssueBoundAnnotationRepository> lazyIssueBoundAnnotationRepository;
        private readonly Lazy<LinkRepository> lazyLinkRepository;
        /// <summary>
        /// Field, property and accessor are all called LocationRepository, but they hold a
        /// GGLocationRepository.
        /// </summary>
        private readonly Lazy<GGLocationRepository> lazyLocationRepository;
        private readonly Lazy<MeetingAssigneeRepository> lazyMeetingAssigneeRepository;
        private readonly Lazy<MeetingItemRepository> lazyMeetingItemRepository;
        private readonly Lazy<MeetingParticipantRepository> lazyMeetingParticipantRepository;
        private readonly Lazy<MeetingRepository> lazyMeetingRepository;
        private readonly Lazy<MeetingTopicRepository> lazyMeetingTopicRepository;
        /// <summary>
        /// This field has the same type as lazyGgPhotoTagRepository but is filled from
        /// Get_MockGGPhotoTagRepository. It is exposed separately through the
        /// MockGGPhotoTagRepository property.
        /// </summary>
        private readonly Lazy<GGPhotoTagRepository> lazyMockGGPhotoTagRepository;
        /// <summary>
        /// This field and lazyPgPhotoTagRepository share the type PGPhotoTagRepository. They are
        /// filled from different accessors: Get_MockPGPhotoTagRepository here and
        /// Get_PgPhotoTagRepository for the other.
        /// </summary>
        private readonly Lazy<PGPhotoTagRepository> lazyMockPGPhotoTagRepository;
        private readonly Lazy<Galbevan.BimModels.Repositories.ModelRepository> lazyModelRepository;
        private readonly Lazy<PGPhotoTagRepository> lazyPgPhotoTagRepository;
        private readonly Lazy<PhotoRepository> lazyPhotoRepository;
        /// <summary>
        /// The field is named PhotoSyncState (singular), but the type it holds is
        /// PhotosSyncStateRepository (plural).
        /// </summary>
        private readonly Lazy<PhotosSyncStateRepository> lazyPhotoSyncStateRepository;
        private readonly Lazy<ProjectDownloadSyncStateRepository> lazyProjectDownloadSyncStateRepository;
        /// <summary>
        /// Unlike most fields, this one holds a bare KotlinRef made by PinnedExtensions.Wrap, not a
        /// repository wrapper class. Its property is internal. OnDispose disposes the KotlinRef
        /// itself.
        /// </summary>
        private readonly Lazy<KotlinRef<RepositoriesProjectFeatureFlagsRepository__Internal>> lazyProjectFeatureFlagsRepository;
        /// <summary>
        /// A ProjectUid is built lazily just like the repositories. OnDispose disposes it too, so a
        /// ProjectUid read from this object must not be used after this object is disposed.
        /// </summary>
        private readonly Lazy<ProjectUid> lazyProjectUid;
        private readonly Lazy<Galbevan.Repositories.ProgressTracking.PTActivityRepository> lazyPtActivityRepository;
        private readonly Lazy<Galbevan.Repositories.ProgressTracking.PTActivityTypeRepository> lazyPtActivityTypeRepository;
        private readonly Lazy<Galbevan.Repositories.ProgressTracking.PTObjectBoundAnnotationRepository> lazyPtObjectBoundAnnotationRepository;
        private readonly Lazy<Galbevan.Repositories.ProgressTracking.PTObjectProgressRepository> lazyPtObjectProgressRepository;
        private readonly Lazy<Galbevan.Repositories.ProgressTracking.PTObjectRepository> lazyPtObjectRepository;
        private readonly Lazy<Galbevan.Repositories.ProgressTracking.PTObjectTypeRepository> lazyPtObjectTypeRepository;
        private readonly Lazy<Galbevan.Repositories.ProgressTracking.PTProgressLogRepository> lazyPtProgressLogRepository;
        private readonly Lazy<Galbevan.Repositories.Recentactivity.RecentlyUsedDocumentModelRepository> lazyRecentlyUsedDocumentRepository;
        private readonly Lazy<Galbevan.Repositories.Recentactivity.RecentlyUsedSheetSearchModelRepository> lazyRecentlyUsedSheetSearchRepository;
        private readonly Lazy<Galbevan.Repositories.Recentactivity.RecentlyUsedSheetTagModelRepository> lazyRecentlyUsedSheetTagRepository;
        private readonly Lazy<Galbevan.Repositories.Recentactivity.RecentlyViewedSheetModelRepository> lazyRecentlyViewedSheetModelRepository;
        private readonly Lazy<RelationshipRepository> lazyRelationshipRepository;
        private readonly Lazy<RfiAttachmentRepository> lazyRfiAttachmentRepository;
        private readonly Lazy<RfiCategoryRepository> lazyRfiCategoryRepository;
        private readonly Lazy<RfiCommentRepository> lazyRfiCommentRepository;
        private readonly Lazy<RfiCustomAttributeRepository> lazyRfiCustomAttributeRepository;
        private readonly Lazy<RfiDisciplineRepository> lazyRfiDisciplineRepository;
        private readonly Lazy<RfiRepository> lazyRfiRepository;
        private readonly Lazy<RfiStatusOrderRepository> lazyRfiStatusOrderRepository;
        private readonly Lazy<RfiUserMeRepository> lazyRfiUserMeRepository;
        private readonly Lazy<RoleRepository> lazyRoleRepository;
        private readonly Lazy<ScheduleActivityCodesRepository> lazyScheduleActivityCodesRepository;
        private readonly Lazy<ScheduleActivityRepository> lazyScheduleActivityRepository;
        private readonly Lazy<ScheduleDependenciesRepository> lazyScheduleDependenciesRepository;
        private readonly Lazy<ScheduleRepository> lazyScheduleRepository;
        private readonly Lazy<SearchTextRepository> lazySearchTextRepository;
        private readonly Lazy<Galbevan.Sheets.Repositories.SheetFavoriteRepository> lazySheetFavoriteRepository;
        private readonly Lazy<Galbevan.Sheets.Repositories.SheetHistoryRepository> lazySheetHistoryRepository;
        private readonly Lazy<Galbevan.Sheets.Repositories.SheetPermissionRepository> lazySheetPermissionRepository;
        private readonly Lazy<Galbevan.Sheets.Repositories.SheetRepository> lazySheetRepository;
        private readonly Lazy<Galbevan.Sheets.Repositories.SheetTagRepository> lazySheetTagRepository;
        private readonly Lazy<Galbevan.Sheets.Repositories.SheetTextRepository> lazySheetTextRepository;
        private readonly Lazy<SubmittalFileGroupRepository> lazySubmittalFileGroupRepository;
        /// <summary>
        /// One of three fields that hold a raw KotlinRef rather than a wrapper class, along with
        /// lazyProjectFeatureFlagsRepository and lazySubmittalReviewRepository. This one holds the
        /// result of Get_SubmittalItemRepository. GGSubmittalItemRepository is a separate field
        /// with its own accessor.
        /// </summary>
        private readonly Lazy<KotlinRef<RepositoriesSubmittalItemRepository__Internal>> lazySubmittalItemRepository;
        private readonly Lazy<SubmittalPackageRepository> lazySubmittalPackageRepository;
        /// <summary>
        /// Holds a raw KotlinRef from Get_SubmittalReviewRepository. Only
        /// lazySubmittalReviewResponseRepository is exposed as a wrapper class; that is a different
        /// accessor and a different object.
        /// </summary>
        private readonly Lazy<KotlinRef<RepositoriesSubmittalReviewRepository__Internal>> lazySubmittalReviewRepository;
        private readonly Lazy<SubmittalReviewResponseRepository> lazySubmittalReviewResponseRepository;
        private readonly Lazy<TaskRootCauseCategoryRepository> lazyTaskRootCauseCategoryRepository;
        private readonly Lazy<TaskRootCauseRepository> lazyTaskRootCauseRepository;
        private readonly Lazy<UnreadCommentsCountRepository> lazyUnreadCommentsCountRepository;
        private readonly Lazy<UserRepository> lazyUserRepository;
        private readonly Lazy<UserRoleRepository> lazyUserRoleRepository;
        private readonly Lazy<Galbevan.Sheets.Repositories.VersionSetRepository> lazyVersionSetRepository;
        private readonly Lazy<Galbevan.Viewables.Repositories.ViewableRepository> lazyViewableRepository;

        /// <summary>
        /// Returns the raw handle from pointer. IsCastableFrom passes this value to IsInstance, and
        /// FromPinned reads the same handle through IKotlinPinned when copying a wrapper.
        /// </summary>
        internal override IntPtr GetPinned() {
            // This reads pointer.Pinned directly without checking isDisposed. After OnDispose it
            // returns whatever the disposed KotlinRef reports.
            return pointer.Pinned;
        }

        /// <summary>
        /// Each property from here on returns the Value of its Lazy. The first read runs the
        /// factory set up in the constructor, or throws ObjectDisposedException if isDisposed is
        /// already true. Once a value exists, later reads return it even after disposal, because
        /// the disposal check lives only inside the factory.
        /// </summary>
        public AnnotationRepository AnnotationRepository => lazyAnnotationRepository.Value;

        public AssetBulkRepository AssetBulkRepository => lazyAssetBulkRepository.Value;

        public AssetCategoryRepository AssetCategoryRepository => lazyAssetCategoryRepository.Value;

        public AssetCategoryStatusStepSetRepository AssetCategoryStatusStepSetRepository => lazyAssetCategoryStatusStepSetRepository.Value;

        public AssetCustomAttributeCategoryRepository AssetCustomAttributeCategoryRepository => lazyAssetCustomAttributeCategoryRepository.Value;

        public AssetCustomAttributeRepository AssetCustomAttributeRepository => lazyAssetCustomAttributeRepository.Value;

        public AssetFiltersRepository AssetFiltersRepository => lazyAssetFiltersRepository.Value;

        public AssetPermissionsRepository AssetPermissionsRepository => lazyAssetPermissionsRepository.Value;

        public AssetRepository AssetRepository => lazyAssetRepository.Value;

        public AssetStatusRepository AssetStatusRepository => lazyAssetStatusRepository.Value;

        public AssetStatusStepSetRepository AssetStatusStepSetRepository => lazyAssetStatusStepSetRepository.Value;

        public CalibrationRepository CalibrationRepository => lazyCalibrationRepository.Value;

        public CommentRepository CommentRepository => lazyCommentRepository.Value;

        public CompanyRepository CompanyRepository => lazyCompanyRepository.Value;

        /// <summary>
        /// Document and folder repositories come from the Galbevan.Documents.Repositories
        /// namespace. They are created in the constructor with that full name.
        /// </summary>
        public Galbevan.Documents.Repositories.DocumentRepository DocumentRepository => lazyDocumentRepository.Value;

        public Galbevan.Documents.Repositories.FolderRepository FolderRepository => lazyFolderRepository.Value;

        public Galbevan.Repositories.Issues.GGIssueCategoryRepository GgIssueCategoryRepository => lazyGgIssueCategoryRepository.Value;

        public Galbevan.Repositories.Issues.GGIssueCustomFieldDefinitionRepository GgIssueCustomFieldDefinitionRepository => lazyGgIssueCustomFieldDefinitionRepository.Value;

        public Galbevan.Repositories.Issues.GGIssueCustomFieldMappingRepository GgIssueCustomFieldMappingRepository => lazyGgIssueCustomFieldMappingRepository.Value;

        public Galbevan.Repositories.Issues.GGIssuePermissionRepository GgIssuePermissionRepository => lazyGgIssuePermissionRepository.Value;

        public Galbevan.Repositories.Issues.GGIssueRepository GgIssueRepository => lazyGgIssueRepository.Value;

        public Galbevan.Repositories.Issues.GGIssueStatusRepository GgIssueStatusRepository => lazyGgIssueStatusRepository.Value;

        public Galbevan.Repositories.Issues.GGIssueTypeRepository GgIssueTypeRepository => lazyGgIssueTypeRepository.Value;

        public GGPhotoRepository GgPhotoRepository => lazyGgPhotoRepository.Value;

        public GGPhotoTagRepository GgPhotoTagRepository => lazyGgPhotoTagRepository.Value;

        public Galbevan.Repositories.Issues.GGRootCauseCategoryRepository GgRootCauseCategoryRepository => lazyGgRootCauseCategoryRepository.Value;

        public Galbevan.Repositories.Issues.GGRootCauseRepository GgRootCauseRepository => lazyGgRootCauseRepository.Value;

        public GGSubmittalAttachmentRepository GgSubmittalAttachmentRepository => lazyGgSubmittalAttachmentRepository.Value;

        public GGSubmittalCommentRepository GgSubmittalCommentRepository => lazyGgSubmittalCommentRepository.Value;

        public GGSubmittalCustomResponseRepository GgSubmittalCustomResponseRepository => lazyGgSubmittalCustomResponseRepository.Value;

        public GGSubmittalCustomTypeRepository GgSubmittalCustomTypeRepository => lazyGgSubmittalCustomTypeRepository.Value;

        public GGSubmittalItemRepository GgSubmittalItemRepository => lazyGgSubmittalItemRepository.Value;

        public GGSubmittalItemTypeRepository GgSubmittalItemTypeRepository => lazyGgSubmittalItemTypeRepository.Value;

        public GGSubmittalResponseRepository GgSubmittalResponseRepository => lazyGgSubmittalResponseRepository.Value;

        public GGSubmittalRolesRepository GgSubmittalRolesRepository => lazyGgSubmittalRolesRepository.Value;

        public GGSubmittalSpecRepository GgSubmittalSpecRepository => lazyGgSubmittalSpecRepository.Value;

        public GGSubmittalStatusRepository GgSubmittalStatusesRepository => lazyGgSubmittalStatusesRepository.Value;

        public GGSubmittalUserMeRepository GgSubmittalUserMeRepository => lazyGgSubmittalUserMeRepository.Value;

        public Galbevan.Repositories.Issues.IssueBoundAnnotationRepository IssueBoundAnnotationRepository => lazyIssueBoundAnnotationRepository.Value;

        public LinkRepository LinkRepository => lazyLinkRepository.Value;

        public GGLocationRepository LocationRepository => lazyLocationRepository.Value;

        public MeetingAssigneeRepository MeetingAssigneeRepository => lazyMeetingAssigneeRepository.Value;

        public MeetingItemRepository MeetingItemRepository => lazyMeetingItemRepository.Value;

        public MeetingParticipantRepository MeetingParticipantRepository => lazyMeetingParticipantRepository.Value;

        public MeetingRepository MeetingRepository => lazyMeetingRepository.Value;

        public MeetingTopicRepository MeetingTopicRepository => lazyMeetingTopicRepository.Value;

        /// <summary>
        /// Returns the same type as GgPhotoTagRepository but a different instance, made from
        /// Get_MockGGPhotoTagRepository. Reading one of these two properties never creates or
        /// affects the other.
        /// </summary>
        public GGPhotoTagRepository MockGGPhotoTagRepository => lazyMockGGPhotoTagRepository.Value;

        /// <summary>
        /// Returns the same type as PgPhotoTagRepository but a separate instance from a separate
        /// accessor. Both are disposed on their own in OnDispose.
        /// </summary>
        public PGPhotoTagRepository MockPGPhotoTagRepository => lazyMockPGPhotoTagRepository.Value;

        public Galbevan.BimModels.Repositories.ModelRepository ModelRepository => lazyModelRepository.Value;

        public PGPhotoTagRepository PgPhotoTagRepository => lazyPgPhotoTagRepository.Value;

        public PhotoRepository PhotoRepository => lazyPhotoRepository.Value;

        public PhotosSyncStateRepository PhotoSyncStateRepository => lazyPhotoSyncStateRepository.Value;

        public ProjectDownloadSyncStateRepository ProjectDownloadSyncStateRepository => lazyProjectDownloadSyncStateRepository.Value;

        /// <summary>
        /// Internal because its value is a bare KotlinRef rather than a public wrapper type.
        /// Callers in this assembly get the handle and must not dispose it themselves, since
        /// OnDispose disposes it.
        /// </summary>
        internal KotlinRef<RepositoriesProjectFeatureFlagsRepository__Internal> ProjectFeatureFlagsRepository => lazyProjectFeatureFlagsRepository.Value;

        /// <summary>
        /// A lazily created ProjectUid, made with `new ProjectUid(...)` from Get_ProjectUid. Each
        /// read after the first returns the same ProjectUid object.
        /// </summary>
        public ProjectUid ProjectUid => lazyProjectUid.Value;

        /// <summary>
        /// The progress-tracking repositories, from PtActivityRepository to
        /// PtProgressLogRepository, all come from the Galbevan.Repositories.ProgressTracking
        /// namespace.
        /// </summary>
        public Galbevan.Repositories.ProgressTracking.PTActivityRepository PtActivityRepository => lazyPtActivityRepository.Value;

        public Galbevan.Repositories.ProgressTracking.PTActivityTypeRepository PtActivityTypeRepository => lazyPtActivityTypeRepository.Value;

        public Galbevan.Repositories.ProgressTracking.PTObjectBoundAnnotationRepository PtObjectBoundAnnotationRepository => lazyPtObjectBoundAnnotationRepository.Value;

        public Galbevan.Repositories.ProgressTracking.PTObjectProgressRepository PtObjectProgressRepository => lazyPtObjectProgressRepository.Value;

        public Galbevan.Repositories.ProgressTracking.PTObjectRepository PtObjectRepository => lazyPtObjectRepository.Value;

        public Galbevan.Repositories.ProgressTracking.PTObjectTypeRepository PtObjectTypeRepository => lazyPtObjectTypeRepository.Value;

        public Galbevan.Repositories.ProgressTracking.PTProgressLogRepository PtProgressLogRepository => lazyPtProgressLogRepository.Value;

        /// <summary>
        /// The recent-activity properties use shorter names than their types, for example
        /// RecentlyUsedDocumentRepository returns a RecentlyUsedDocumentModelRepository. The
        /// accessor names follow the property names.
        /// </summary>
        public Galbevan.Repositories.Recentactivity.RecentlyUsedDocumentModelRepository RecentlyUsedDocumentRepository => lazyRecentlyUsedDocumentRepository.Value;

        public Galbevan.Repositories.Recentactivity.RecentlyUsedSheetSearchModelRepository RecentlyUsedSheetSearchRepository => lazyRecentlyUsedSheetSearchRepository.Value;

        public Galbevan.Repositories.Recentactivity.RecentlyUsedSheetTagModelRepository RecentlyUsedSheetTagRepository => lazyRecentlyUsedSheetTagRepository.Value;

        public Galbevan.Repositories.Recentactivity.RecentlyViewedSheetModelRepository RecentlyViewedSheetModelRepository => lazyRecentlyViewedSheetModelRepository.Value;

        public RelationshipRepository RelationshipRepository => lazyRelationshipRepository.Value;

        public RfiAttachmentRepository RfiAttachmentRepository => lazyRfiAttachmentRepository.Value;

        public RfiCategoryRepository RfiCategoryRepository => lazyRfiCategoryRepository.Value;

        public RfiCommentRepository RfiCommentRepository => lazyRfiCommentRepository.Value;

        public RfiCustomAttributeRepository RfiCustomAttributeRepository => lazyRfiCustomAttributeRepository.Value;

        public RfiDisciplineRepository RfiDisciplineRepository => lazyRfiDisciplineRepository.Value;

        public RfiRepository RfiRepository => lazyRfiRepository.Value;

        public RfiStatusOrderRepository RfiStatusOrderRepository => lazyRfiStatusOrderRepository.Value;

        public RfiUserMeRepository RfiUserMeRepository => lazyRfiUserMeRepository.Value;

        public RoleRepository RoleRepository => lazyRoleRepository.Value;

        public ScheduleActivityCodesRepository ScheduleActivityCodesRepository => lazyScheduleActivityCodesRepository.Value;

        public ScheduleActivityRepository ScheduleActivityRepository => lazyScheduleActivityRepository.Value;

        public ScheduleDependenciesRepository ScheduleDependenciesRepository => lazyScheduleDependenciesRepository.Value;

        public ScheduleRepository ScheduleRepository => lazyScheduleRepository.Value;

        public SearchTextRepository SearchTextRepository => lazySearchTextRepository.Value;

        public Galbevan.Sheets.Repositories.SheetFavoriteRepository SheetFavoriteRepository => lazySheetFavoriteRepository.Value;

        public Galbevan.Sheets.Repositories.SheetHistoryRepository SheetHistoryRepository => lazySheetHistoryRepository.Value;

        public Galbevan.Sheets.Repositories.SheetPermissionRepository SheetPermissionRepository => lazySheetPermissionRepository.Value;

        public Galbevan.Sheets.Repositories.SheetRepository SheetRepository => lazySheetRepository.Value;

        public Galbevan.Sheets.Repositories.SheetTagRepository SheetTagRepository => lazySheetTagRepository.Value;

        public Galbevan.Sheets.Repositories.SheetTextRepository SheetTextRepository => lazySheetTextRepository.Value;

        public SubmittalFileGroupRepository SubmittalFileGroupRepository => lazySubmittalFileGroupRepository.Value;

        /// <summary>
        /// Internal and holding a raw KotlinRef, like ProjectFeatureFlagsRepository. Its value
        /// comes from Get_SubmittalItemRepository.
        /// </summary>
        internal KotlinRef<RepositoriesSubmittalItemRepository__Internal> SubmittalItemRepository => lazySubmittalItemRepository.Value;

        public SubmittalPackageRepository SubmittalPackageRepository => lazySubmittalPackageRepository.Value;

        /// <summary>
        /// Internal raw KotlinRef from Get_SubmittalReviewRepository. It is disposed in OnDispose
        /// with the other created values.
        /// </summary>
        internal KotlinRef<RepositoriesSubmittalReviewRepository__Internal> SubmittalReviewRepository => lazySubmittalReviewRepository.Value;

        public SubmittalReviewResponseRepository SubmittalReviewResponseRepository => lazySubmittalReviewResponseRepository.Value;

        public TaskRootCauseCategoryRepository TaskRootCauseCategoryRepository => lazyTaskRootCauseCategoryRepository.Value;

        public TaskRootCauseRepository TaskRootCauseRepository => lazyTaskRootCauseRepository.Value;

        public UnreadCommentsCountRepository UnreadCommentsCountRepository => lazyUnreadCommentsCountRepository.Value;

        public UserRepository UserRepository => lazyUserRepository.Value;

        public UserRoleRepository UserRoleRepository => lazyUserRoleRepository.Value;

        public Galbevan.Sheets.Repositories.VersionSetRepository VersionSetRepository => lazyVersionSetRepository.Value;

        public Galbevan.Viewables.Repositories.ViewableRepository ViewableRepository => lazyViewableRepository.Value;

        /// <summary>
        /// Takes an item that already holds a handle. It wraps that handle in pointer and sets up
        /// every Lazy without calling any accessor, so building this object costs only the
        /// allocation of the Lazy instances. FromStableRef and FromPinned are the only callers
        /// shown.
        /// </summary>
        internal ProjectObjectRepository(RepositoriesProjectObjectRepository__Internal item)
        {
            // Wrapping comes first so that pointer is set before any Lazy exists. OnDispose
            // disposes pointer and then checks the Lazy fields.
            pointer = PinnedExtensions.Wrap<RepositoriesProjectObjectRepository__Internal>(item);
            // The accessor table is looked up once and captured by every factory closure below.
            // Later factory runs use this reference and do not look Lib.instance up again.
            var model = Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectObjectRepository;

            // A local helper that wraps each factory with a disposal check. Every Lazy field is
            // created through it, so no repository can be created on an object whose isDisposed
            // flag is set.
            Lazy<T> CreateLazy<T>(Func<T> create) => new Lazy<T>(() => {
                // Checked when the factory runs, not when CreateLazy is called. If isDisposed is
                // true at the first read, this throws. Because Lazy caches exceptions, that Lazy
                // keeps throwing the same exception on every later read.
                if (isDisposed) {
                    throw new ObjectDisposedException("ProjectObjectRepository", "Accessing disposed object");
                }

                // Runs the accessor with the captured item and wraps the result. For example, the
                // first read of AnnotationRepository calls
                // model.Get_AnnotationRepository.Invoke(item) and passes the result to new
                // AnnotationRepository.
                return create();
            });

            // Each line from here on pairs a field with the `model` accessor of the same name and,
            // in most cases, the public wrapper class for its type. The exceptions are the three
            // raw KotlinRef fields and the few fields whose names differ from their types. Those
            // are commented where they appear.
            lazyAnnotationRepository = CreateLazy(() => new AnnotationRepository(model.Get_AnnotationRepository.Invoke(item)));
            lazyAssetBulkRepository = CreateLazy(() => new AssetBulkRepository(model.Get_AssetBulkRepository.Invoke(item)));
            lazyAssetCategoryRepository = CreateLazy(() => new AssetCategoryRepository(model.Get_AssetCategoryRepository.Invoke(item)));
            lazyAssetCategoryStatusStepSetRepository = CreateLazy(() => new AssetCategoryStatusStepSetRepository(model.Get_AssetCategoryStatusStepSetRepository.Invoke(item)));
            lazyAssetCustomAttributeCategoryRepository = CreateLazy(() => new AssetCustomAttributeCategoryRepository(model.Get_AssetCustomAttributeCategoryRepository.Invoke(item)));
            lazyAssetCustomAttributeRepository = CreateLazy(() => new AssetCustomAttributeRepository(model.Get_AssetCustomAttributeRepository.Invoke(item)));
            lazyAssetFiltersRepository = CreateLazy(() => new AssetFiltersRepository(model.Get_AssetFiltersRepository.Invoke(item)));
            lazyAssetPermissionsRepository = CreateLazy(() => new AssetPermissionsRepository(model.Get_AssetPermissionsRepository.Invoke(item)));
            lazyAssetRepository = CreateLazy(() => new AssetRepository(model.Get_AssetRepository.Invoke(item)));
            lazyAssetStatusRepository = CreateLazy(() => new AssetStatusRepository(model.Get_AssetStatusRepository.Invoke(item)));
            lazyAssetStatusStepSetRepository = CreateLazy(() => new AssetStatusStepSetRepository(model.Get_AssetStatusStepSetRepository.Invoke(item)));
            lazyCalibrationRepository = CreateLazy(() => new CalibrationRepository(model.Get_CalibrationRepository.Invoke(item)));
            lazyCommentRepository = CreateLazy(() => new CommentRepository(model.Get_CommentRepository.Invoke(item)));
            lazyCompanyRepository = CreateLazy(() => new CompanyRepository(model.Get_CompanyRepository.Invoke(item)));
            // The documents namespace types are created with their full names here, matching how
            // their fields are declared.
            lazyDocumentRepository = CreateLazy(() => new Galbevan.Documents.Repositories.DocumentRepository(model.Get_DocumentRepository.Invoke(item)));
            lazyFolderRepository = CreateLazy(() => new Galbevan.Documents.Repositories.FolderRepository(model.Get_FolderRepository.Invoke(item)));
            lazyGgIssueCategoryRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGIssueCategoryRepository(model.Get_GgIssueCategoryRepository.Invoke(item)));
            lazyGgIssueCustomFieldDefinitionRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGIssueCustomFieldDefinitionRepository(model.Get_GgIssueCustomFieldDefinitionRepository.Invoke(item)));
            lazyGgIssueCustomFieldMappingRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGIssueCustomFieldMappingRepository(model.Get_GgIssueCustomFieldMappingRepository.Invoke(item)));
            lazyGgIssuePermissionRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGIssuePermissionRepository(model.Get_GgIssuePermissionRepository.Invoke(item)));
            lazyGgIssueRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGIssueRepository(model.Get_GgIssueRepository.Invoke(item)));
            lazyGgIssueStatusRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGIssueStatusRepository(model.Get_GgIssueStatusRepository.Invoke(item)));
            lazyGgIssueTypeRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGIssueTypeRepository(model.Get_GgIssueTypeRepository.Invoke(item)));
            lazyGgPhotoRepository = CreateLazy(() => new GGPhotoRepository(model.Get_GgPhotoRepository.Invoke(item)));
            lazyGgPhotoTagRepository = CreateLazy(() => new GGPhotoTagRepository(model.Get_GgPhotoTagRepository.Invoke(item)));
            lazyGgRootCauseCategoryRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGRootCauseCategoryRepository(model.Get_GgRootCauseCategoryRepository.Invoke(item)));
            lazyGgRootCauseRepository = CreateLazy(() => new Galbevan.Repositories.Issues.GGRootCauseRepository(model.Get_GgRootCauseRepository.Invoke(item)));
            lazyGgSubmittalAttachmentRepository = CreateLazy(() => new GGSubmittalAttachmentRepository(model.Get_GgSubmittalAttachmentRepository.Invoke(item)));
            lazyGgSubmittalCommentRepository = CreateLazy(() => new GGSubmittalCommentRepository(model.Get_GgSubmittalCommentRepository.Invoke(item)));
            lazyGgSubmittalCustomResponseRepository = CreateLazy(() => new GGSubmittalCustomResponseRepository(model.Get_GgSubmittalCustomResponseRepository.Invoke(item)));
            lazyGgSubmittalCustomTypeRepository = CreateLazy(() => new GGSubmittalCustomTypeRepository(model.Get_GgSubmittalCustomTypeRepository.Invoke(item)));
            lazyGgSubmittalItemRepository = CreateLazy(() => new GGSubmittalItemRepository(model.Get_GgSubmittalItemRepository.Invoke(item)));
            lazyGgSubmittalItemTypeRepository = CreateLazy(() => new GGSubmittalItemTypeRepository(model.Get_GgSubmittalItemTypeRepository.Invoke(item)));
            lazyGgSubmittalResponseRepository = CreateLazy(() => new GGSubmittalResponseRepository(model.Get_GgSubmittalResponseRepository.Invoke(item)));
            lazyGgSubmittalRolesRepository = CreateLazy(() => new GGSubmittalRolesRepository(model.Get_GgSubmittalRolesRepository.Invoke(item)));
            lazyGgSubmittalSpecRepository = CreateLazy(() => new GGSubmittalSpecRepository(model.Get_GgSubmittalSpecRepository.Invoke(item)));
            // The accessor is called by the field's name (GgSubmittalStatuses), but its result is
            // wrapped in GGSubmittalStatusRepository.
            lazyGgSubmittalStatusesRepository = CreateLazy(() => new GGSubmittalStatusRepository(model.Get_GgSubmittalStatusesRepository.Invoke(item)));
            lazyGgSubmittalUserMeRepository = CreateLazy(() => new GGSubmittalUserMeRepository(model.Get_GgSubmittalUserMeRepository.Invoke(item)));
            lazyIssueBoundAnnotationRepository = CreateLazy(() => new Galbevan.Repositories.Issues.IssueBoundAnnotationRepository(model.Get_IssueBoundAnnotationRepository.Invoke(item)));
            lazyLinkRepository = CreateLazy(() => new LinkRepository(model.Get_LinkRepository.Invoke(item)));
            // The value comes from Get_LocationRepository and is wrapped in GGLocationRepository.
            lazyLocationRepository = CreateLazy(() => new GGLocationRepository(model.Get_LocationRepository.Invoke(item)));
            lazyMeetingAssigneeRepository = CreateLazy(() => new MeetingAssigneeRepository(model.Get_MeetingAssigneeRepository.Invoke(item)));
            lazyMeetingItemRepository = CreateLazy(() => new MeetingItemRepository(model.Get_MeetingItemRepository.Invoke(item)));
            lazyMeetingParticipantRepository = CreateLazy(() => new MeetingParticipantRepository(model.Get_MeetingParticipantRepository.Invoke(item)));
            lazyMeetingRepository = CreateLazy(() => new MeetingRepository(model.Get_MeetingRepository.Invoke(item)));
            lazyMeetingTopicRepository = CreateLazy(() => new MeetingTopicRepository(model.Get_MeetingTopicRepository.Invoke(item)));
            // Creates a second GGPhotoTagRepository from Get_MockGGPhotoTagRepository. This is
            // independent of the one made from Get_GgPhotoTagRepository two dozen lines above.
            lazyMockGGPhotoTagRepository = CreateLazy(() => new GGPhotoTagRepository(model.Get_MockGGPhotoTagRepository.Invoke(item)));
            // Creates a PGPhotoTagRepository from Get_MockPGPhotoTagRepository. The non-mock
            // PGPhotoTagRepository is created from Get_PgPhotoTagRepository two lines down.
            lazyMockPGPhotoTagRepository = CreateLazy(() => new PGPhotoTagRepository(model.Get_MockPGPhotoTagRepository.Invoke(item)));
            lazyModelRepository = CreateLazy(() => new Galbevan.BimModels.Repositories.ModelRepository(model.Get_ModelRepository.Invoke(item)));
            lazyPgPhotoTagRepository = CreateLazy(() => new PGPhotoTagRepository(model.Get_PgPhotoTagRepository.Invoke(item)));
            lazyPhotoRepository = CreateLazy(() => new PhotoRepository(model.Get_PhotoRepository.Invoke(item)));
            // The value comes from Get_PhotoSyncStateRepository and is wrapped in
            // PhotosSyncStateRepository.
            lazyPhotoSyncStateRepository = CreateLazy(() => new PhotosSyncStateRepository(model.Get_PhotoSyncStateRepository.Invoke(item)));
            lazyProjectDownloadSyncStateRepository = CreateLazy(() => new ProjectDownloadSyncStateRepository(model.Get_ProjectDownloadSyncStateRepository.Invoke(item)));
            // Wraps the accessor result in a KotlinRef with PinnedExtensions.Wrap instead of a
            // public class. The result is exposed only through the internal
            // ProjectFeatureFlagsRepository property.
            lazyProjectFeatureFlagsRepository = CreateLazy(() => PinnedExtensions.Wrap<RepositoriesProjectFeatureFlagsRepository__Internal>(model.Get_ProjectFeatureFlagsRepository.Invoke(item)));
            // ProjectUid is built the same way as the repositories, so the disposal check covers
            // it too.
            lazyProjectUid = CreateLazy(() => new ProjectUid(model.Get_ProjectUid.Invoke(item)));
            lazyPtActivityRepository = CreateLazy(() => new Galbevan.Repositories.ProgressTracking.PTActivityRepository(model.Get_PtActivityRepository.Invoke(item)));
            lazyPtActivityTypeRepository = CreateLazy(() => new Galbevan.Repositories.ProgressTracking.PTActivityTypeRepository(model.Get_PtActivityTypeRepository.Invoke(item)));
            lazyPtObjectBoundAnnotationRepository = CreateLazy(() => new Galbevan.Repositories.ProgressTracking.PTObjectBoundAnnotationRepository(model.Get_PtObjectBoundAnnotationRepository.Invoke(item)));
            lazyPtObjectProgressRepository = CreateLazy(() => new Galbevan.Repositories.ProgressTracking.PTObjectProgressRepository(model.Get_PtObjectProgressRepository.Invoke(item)));
            lazyPtObjectRepository = CreateLazy(() => new Galbevan.Repositories.ProgressTracking.PTObjectRepository(model.Get_PtObjectRepository.Invoke(item)));
            lazyPtObjectTypeRepository = CreateLazy(() => new Galbevan.Repositories.ProgressTracking.PTObjectTypeRepository(model.Get_PtObjectTypeRepository.Invoke(item)));
            lazyPtProgressLogRepository = CreateLazy(() => new Galbevan.Repositories.ProgressTracking.PTProgressLogRepository(model.Get_PtProgressLogRepository.Invoke(item)));
            lazyRecentlyUsedDocumentRepository = CreateLazy(() => new Galbevan.Repositories.Recentactivity.RecentlyUsedDocumentModelRepository(model.Get_RecentlyUsedDocumentRepository.Invoke(item)));
            lazyRecentlyUsedSheetSearchRepository = CreateLazy(() => new Galbevan.Repositories.Recentactivity.RecentlyUsedSheetSearchModelRepository(model.Get_RecentlyUsedSheetSearchRepository.Invoke(item)));
            lazyRecentlyUsedSheetTagRepository = CreateLazy(() => new Galbevan.Repositories.Recentactivity.RecentlyUsedSheetTagModelRepository(model.Get_RecentlyUsedSheetTagRepository.Invoke(item)));
            lazyRecentlyViewedSheetModelRepository = CreateLazy(() => new Galbevan.Repositories.Recentactivity.RecentlyViewedSheetModelRepository(model.Get_RecentlyViewedSheetModelRepository.Invoke(item)));
            lazyRelationshipRepository = CreateLazy(() => new RelationshipRepository(model.Get_RelationshipRepository.Invoke(item)));
            lazyRfiAttachmentRepository = CreateLazy(() => new RfiAttachmentRepository(model.Get_RfiAttachmentRepository.Invoke(item)));
            lazyRfiCategoryRepository = CreateLazy(() => new RfiCategoryRepository(model.Get_RfiCategoryRepository.Invoke(item)));
            lazyRfiCommentRepository = CreateLazy(() => new RfiCommentRepository(model.Get_RfiCommentRepository.Invoke(item)));
            lazyRfiCustomAttributeRepository = CreateLazy(() => new RfiCustomAttributeRepository(model.Get_RfiCustomAttributeRepository.Invoke(item)));
            lazyRfiDisciplineRepository = CreateLazy(() => new RfiDisciplineRepository(model.Get_RfiDisciplineRepository.Invoke(item)));
            lazyRfiRepository = CreateLazy(() => new RfiRepository(model.Get_RfiRepository.Invoke(item)));
            lazyRfiStatusOrderRepository = CreateLazy(() => new RfiStatusOrderRepository(model.Get_RfiStatusOrderRepository.Invoke(item)));
            lazyRfiUserMeRepository = CreateLazy(() => new RfiUserMeRepository(model.Get_RfiUserMeRepository.Invoke(item)));
            lazyRoleRepository = CreateLazy(() => new RoleRepository(model.Get_RoleRepository.Invoke(item)));
            lazyScheduleActivityCodesRepository = CreateLazy(() => new ScheduleActivityCodesRepository(model.Get_ScheduleActivityCodesRepository.Invoke(item)));
            lazyScheduleActivityRepository = CreateLazy(() => new ScheduleActivityRepository(model.Get_ScheduleActivityRepository.Invoke(item)));
            lazyScheduleDependenciesRepository = CreateLazy(() => new ScheduleDependenciesRepository(model.Get_ScheduleDependenciesRepository.Invoke(item)));
            lazyScheduleRepository = CreateLazy(() => new ScheduleRepository(model.Get_ScheduleRepository.Invoke(item)));
            lazySearchTextRepository = CreateLazy(() => new SearchTextRepository(model.Get_SearchTextRepository.Invoke(item)));
            lazySheetFavoriteRepository = CreateLazy(() => new Galbevan.Sheets.Repositories.SheetFavoriteRepository(model.Get_SheetFavoriteRepository.Invoke(item)));
            lazySheetHistoryRepository = CreateLazy(() => new Galbevan.Sheets.Repositories.SheetHistoryRepository(model.Get_SheetHistoryRepository.Invoke(item)));
            lazySheetPermissionRepository = CreateLazy(() => new Galbevan.Sheets.Repositories.SheetPermissionRepository(model.Get_SheetPermissionRepository.Invoke(item)));
            lazySheetRepository = CreateLazy(() => new Galbevan.Sheets.Repositories.SheetRepository(model.Get_SheetRepository.Invoke(item)));
            lazySheetTagRepository = CreateLazy(() => new Galbevan.Sheets.Repositories.SheetTagRepository(model.Get_SheetTagRepository.Invoke(item)));
            lazySheetTextRepository = CreateLazy(() => new Galbevan.Sheets.Repositories.SheetTextRepository(model.Get_SheetTextRepository.Invoke(item)));
            lazySubmittalFileGroupRepository = CreateLazy(() => new SubmittalFileGroupRepository(model.Get_SubmittalFileGroupRepository.Invoke(item)));
            // Wrapped as a raw KotlinRef, the same way as lazyProjectFeatureFlagsRepository.
            lazySubmittalItemRepository = CreateLazy(() => PinnedExtensions.Wrap<RepositoriesSubmittalItemRepository__Internal>(model.Get_SubmittalItemRepository.Invoke(item)));
            lazySubmittalPackageRepository = CreateLazy(() => new SubmittalPackageRepository(model.Get_SubmittalPackageRepository.Invoke(item)));
            // Also wrapped as a raw KotlinRef. Note that the next line creates
            // SubmittalReviewResponseRepository as a normal wrapper class.
            lazySubmittalReviewRepository = CreateLazy(() => PinnedExtensions.Wrap<RepositoriesSubmittalReviewRepository__Internal>(model.Get_SubmittalReviewRepository.Invoke(item)));
            lazySubmittalReviewResponseRepository = CreateLazy(() => new SubmittalReviewResponseRepository(model.Get_SubmittalReviewResponseRepository.Invoke(item)));
            lazyTaskRootCauseCategoryRepository = CreateLazy(() => new TaskRootCauseCategoryRepository(model.Get_TaskRootCauseCategoryRepository.Invoke(item)));
            lazyTaskRootCauseRepository = CreateLazy(() => new TaskRootCauseRepository(model.Get_TaskRootCauseRepository.Invoke(item)));
            lazyUnreadCommentsCountRepository = CreateLazy(() => new UnreadCommentsCountRepository(model.Get_UnreadCommentsCountRepository.Invoke(item)));
            lazyUserRepository = CreateLazy(() => new UserRepository(model.Get_UserRepository.Invoke(item)));
            lazyUserRoleRepository = CreateLazy(() => new UserRoleRepository(model.Get_UserRoleRepository.Invoke(item)));
            lazyVersionSetRepository = CreateLazy(() => new Galbevan.Sheets.Repositories.VersionSetRepository(model.Get_VersionSetRepository.Invoke(item)));
            // This is the last factory. When the constructor returns, every Lazy field is set, and
            // none has run yet.
            lazyViewableRepository = CreateLazy(() => new Galbevan.Viewables.Repositories.ViewableRepository(model.Get_ViewableRepository.Invoke(item)));
        }

        /// <summary>
        /// Releases the handle, then walks each Lazy field in declaration order. It disposes only
        /// those whose IsValueCreated is true. Repositories that were never requested are skipped,
        /// so disposal makes no accessor calls.
        /// </summary>
        protected override void OnDispose()
        {
            // The handle is released before the child repositories. The `?.` skips this step if
            // pointer is null.
            pointer?.Dispose();
            // IsValueCreated is checked before reading Value. Reading Value on an unread Lazy
            // would run its factory. That would either create a wrapper only to dispose it, or
            // throw ObjectDisposedException if isDisposed is already true.
            if (lazyAnnotationRepository.IsValueCreated) {
                // The `?.` skips Dispose when the stored value is null. A cached value is disposed
                // once here, but the Lazy keeps returning it, so a property read after this
                // returns a disposed object.
                lazyAnnotationRepository.Value?.Dispose();
            }

            if (lazyAssetBulkRepository.IsValueCreated) {
                lazyAssetBulkRepository.Value?.Dispose();
            }

            if (lazyAssetCategoryRepository.IsValueCreated) {
                lazyAssetCategoryRepository.Value?.Dispose();
            }

            if (lazyAssetCategoryStatusStepSetRepository.IsValueCreated) {
                lazyAssetCategoryStatusStepSetRepository.Value?.Dispose();
            }

            if (lazyAssetCustomAttributeCategoryRepository.IsValueCreated) {
                lazyAssetCustomAttributeCategoryRepository.Value?.Dispose();
            }

            if (lazyAssetCustomAttributeRepository.IsValueCreated) {
                lazyAssetCustomAttributeRepository.Value?.Dispose();
            }

            if (lazyAssetFiltersRepository.IsValueCreated) {
                lazyAssetFiltersRepository.Value?.Dispose();
            }

            if (lazyAssetPermissionsRepository.IsValueCreated) {
                lazyAssetPermissionsRepository.Value?.Dispose();
            }

            if (lazyAssetRepository.IsValueCreated) {
                lazyAssetRepository.Value?.Dispose();
            }

            if (lazyAssetStatusRepository.IsValueCreated) {
                lazyAssetStatusRepository.Value?.Dispose();
            }

            if (lazyAssetStatusStepSetRepository.IsValueCreated) {
                lazyAssetStatusStepSetRepository.Value?.Dispose();
            }

            if (lazyCalibrationRepository.IsValueCreated) {
                lazyCalibrationRepository.Value?.Dispose();
            }

            if (lazyCommentRepository.IsValueCreated) {
                lazyCommentRepository.Value?.Dispose();
            }

            if (lazyCompanyRepository.IsValueCreated) {
                lazyCompanyRepository.Value?.Dispose();
            }

            // The document and folder repositories are disposed in the same order in which their
            // fields are declared.
            if (lazyDocumentRepository.IsValueCreated) {
                lazyDocumentRepository.Value?.Dispose();
            }

            if (lazyFolderRepository.IsValueCreated) {
                lazyFolderRepository.Value?.Dispose();
            }

            if (lazyGgIssueCategoryRepository.IsValueCreated) {
                lazyGgIssueCategoryRepository.Value?.Dispose();
            }

            if (lazyGgIssueCustomFieldDefinitionRepository.IsValueCreated) {
                lazyGgIssueCustomFieldDefinitionRepository.Value?.Dispose();
            }

            if (lazyGgIssueCustomFieldMappingRepository.IsValueCreated) {
                lazyGgIssueCustomFieldMappingRepository.Value?.Dispose();
            }

            if (lazyGgIssuePermissionRepository.IsValueCreated) {
                lazyGgIssuePermissionRepository.Value?.Dispose();
            }

            if (lazyGgIssueRepository.IsValueCreated) {
                lazyGgIssueRepository.Value?.Dispose();
            }

            if (lazyGgIssueStatusRepository.IsValueCreated) {
                lazyGgIssueStatusRepository.Value?.Dispose();
            }

            if (lazyGgIssueTypeRepository.IsValueCreated) {
                lazyGgIssueTypeRepository.Value?.Dispose();
            }

            if (lazyGgPhotoRepository.IsValueCreated) {
                lazyGgPhotoRepository.Value?.Dispose();
            }

            if (lazyGgPhotoTagRepository.IsValueCreated) {
                lazyGgPhotoTagRepository.Value?.Dispose();
            }

            if (lazyGgRootCauseCategoryRepository.IsValueCreated) {
                lazyGgRootCauseCategoryRepository.Value?.Dispose();
            }

            if (lazyGgRootCauseRepository.IsValueCreated) {
                lazyGgRootCauseRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalAttachmentRepository.IsValueCreated) {
                lazyGgSubmittalAttachmentRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalCommentRepository.IsValueCreated) {
                lazyGgSubmittalCommentRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalCustomResponseRepository.IsValueCreated) {
                lazyGgSubmittalCustomResponseRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalCustomTypeRepository.IsValueCreated) {
                lazyGgSubmittalCustomTypeRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalItemRepository.IsValueCreated) {
                lazyGgSubmittalItemRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalItemTypeRepository.IsValueCreated) {
                lazyGgSubmittalItemTypeRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalResponseRepository.IsValueCreated) {
                lazyGgSubmittalResponseRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalRolesRepository.IsValueCreated) {
                lazyGgSubmittalRolesRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalSpecRepository.IsValueCreated) {
                lazyGgSubmittalSpecRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalStatusesRepository.IsValueCreated) {
                lazyGgSubmittalStatusesRepository.Value?.Dispose();
            }

            if (lazyGgSubmittalUserMeRepository.IsValueCreated) {
                lazyGgSubmittalUserMeRepository.Value?.Dispose();
            }

            if (lazyIssueBoundAnnotationRepository.IsValueCreated) {
                lazyIssueBoundAnnotationRepository.Value?.Dispose();
            }

            if (lazyLinkRepository.IsValueCreated) {
                lazyLinkRepository.Value?.Dispose();
            }

            if (lazyLocationRepository.IsValueCreated) {
                lazyLocationRepository.Value?.Dispose();
            }

            if (lazyMeetingAssigneeRepository.IsValueCreated) {
                lazyMeetingAssigneeRepository.Value?.Dispose();
            }

            if (lazyMeetingItemRepository.IsValueCreated) {
                lazyMeetingItemRepository.Value?.Dispose();
            }

            if (lazyMeetingParticipantRepository.IsValueCreated) {
                lazyMeetingParticipantRepository.Value?.Dispose();
            }

            if (lazyMeetingRepository.IsValueCreated) {
                lazyMeetingRepository.Value?.Dispose();
            }

            if (lazyMeetingTopicRepository.IsValueCreated) {
                lazyMeetingTopicRepository.Value?.Dispose();
            }

            // The mock GG photo-tag repository is disposed separately from GgPhotoTagRepository,
            // because each field holds its own wrapper.
            if (lazyMockGGPhotoTagRepository.IsValueCreated) {
                lazyMockGGPhotoTagRepository.Value?.Dispose();
            }

            if (lazyMockPGPhotoTagRepository.IsValueCreated) {
                lazyMockPGPhotoTagRepository.Value?.Dispose();
            }

            if (lazyModelRepository.IsValueCreated) {
                lazyModelRepository.Value?.Dispose();
            }

            if (lazyPgPhotoTagRepository.IsValueCreated) {
                lazyPgPhotoTagRepository.Value?.Dispose();
            }

            if (lazyPhotoRepository.IsValueCreated) {
                lazyPhotoRepository.Value?.Dispose();
            }

            if (lazyPhotoSyncStateRepository.IsValueCreated) {
                lazyPhotoSyncStateRepository.Value?.Dispose();
            }

            if (lazyProjectDownloadSyncStateRepository.IsValueCreated) {
                lazyProjectDownloadSyncStateRepository.Value?.Dispose();
            }

            // This Lazy holds a bare KotlinRef, so Dispose is called on that reference directly
            // rather than on a wrapper class.
            if (lazyProjectFeatureFlagsRepository.IsValueCreated) {
                lazyProjectFeatureFlagsRepository.Value?.Dispose();
            }

            // The ProjectUid is disposed with the repositories, so a ProjectUid obtained from this
            // object is invalid afterwards.
            if (lazyProjectUid.IsValueCreated) {
                lazyProjectUid.Value?.Dispose();
            }

            if (lazyPtActivityRepository.IsValueCreated) {
                lazyPtActivityRepository.Value?.Dispose();
            }

            if (lazyPtActivityTypeRepository.IsValueCreated) {
                lazyPtActivityTypeRepository.Value?.Dispose();
            }

            if (lazyPtObjectBoundAnnotationRepository.IsValueCreated) {
                lazyPtObjectBoundAnnotationRepository.Value?.Dispose();
            }

            if (lazyPtObjectProgressRepository.IsValueCreated) {
                lazyPtObjectProgressRepository.Value?.Dispose();
            }

            if (lazyPtObjectRepository.IsValueCreated) {
                lazyPtObjectRepository.Value?.Dispose();
            }

            if (lazyPtObjectTypeRepository.IsValueCreated) {
                lazyPtObjectTypeRepository.Value?.Dispose();
            }

            if (lazyPtProgressLogRepository.IsValueCreated) {
                lazyPtProgressLogRepository.Value?.Dispose();
            }

            if (lazyRecentlyUsedDocumentRepository.IsValueCreated) {
                lazyRecentlyUsedDocumentRepository.Value?.Dispose();
            }

            if (lazyRecentlyUsedSheetSearchRepository.IsValueCreated) {
                lazyRecentlyUsedSheetSearchRepository.Value?.Dispose();
            }

            if (lazyRecentlyUsedSheetTagRepository.IsValueCreated) {
                lazyRecentlyUsedSheetTagRepository.Value?.Dispose();
            }

            if (lazyRecentlyViewedSheetModelRepository.IsValueCreated) {
                lazyRecentlyViewedSheetModelRepository.Value?.Dispose();
            }

            if (lazyRelationshipRepository.IsValueCreated) {
                lazyRelationshipRepository.Value?.Dispose();
            }

            if (lazyRfiAttachmentRepository.IsValueCreated) {
                lazyRfiAttachmentRepository.Value?.Dispose();
            }

            if (lazyRfiCategoryRepository.IsValueCreated) {
                lazyRfiCategoryRepository.Value?.Dispose();
            }

            if (lazyRfiCommentRepository.IsValueCreated) {
                lazyRfiCommentRepository.Value?.Dispose();
            }

            if (lazyRfiCustomAttributeRepository.IsValueCreated) {
                lazyRfiCustomAttributeRepository.Value?.Dispose();
            }

            if (lazyRfiDisciplineRepository.IsValueCreated) {
                lazyRfiDisciplineRepository.Value?.Dispose();
            }

            if (lazyRfiRepository.IsValueCreated) {
                lazyRfiRepository.Value?.Dispose();
            }

            if (lazyRfiStatusOrderRepository.IsValueCreated) {
                lazyRfiStatusOrderRepository.Value?.Dispose();
            }

            if (lazyRfiUserMeRepository.IsValueCreated) {
                lazyRfiUserMeRepository.Value?.Dispose();
            }

            if (lazyRoleRepository.IsValueCreated) {
                lazyRoleRepository.Value?.Dispose();
            }

            if (lazyScheduleActivityCodesRepository.IsValueCreated) {
                lazyScheduleActivityCodesRepository.Value?.Dispose();
            }

            if (lazyScheduleActivityRepository.IsValueCreated) {
                lazyScheduleActivityRepository.Value?.Dispose();
            }

            if (lazyScheduleDependenciesRepository.IsValueCreated) {
                lazyScheduleDependenciesRepository.Value?.Dispose();
            }

            if (lazyScheduleRepository.IsValueCreated) {
                lazyScheduleRepository.Value?.Dispose();
            }

            if (lazySearchTextRepository.IsValueCreated) {
                lazySearchTextRepository.Value?.Dispose();
            }

            if (lazySheetFavoriteRepository.IsValueCreated) {
                lazySheetFavoriteRepository.Value?.Dispose();
            }

            if (lazySheetHistoryRepository.IsValueCreated) {
                lazySheetHistoryRepository.Value?.Dispose();
            }

            if (lazySheetPermissionRepository.IsValueCreated) {
                lazySheetPermissionRepository.Value?.Dispose();
            }

            if (lazySheetRepository.IsValueCreated) {
                lazySheetRepository.Value?.Dispose();
            }

            if (lazySheetTagRepository.IsValueCreated) {
                lazySheetTagRepository.Value?.Dispose();
            }

            if (lazySheetTextRepository.IsValueCreated) {
                lazySheetTextRepository.Value?.Dispose();
            }

            if (lazySubmittalFileGroupRepository.IsValueCreated) {
                lazySubmittalFileGroupRepository.Value?.Dispose();
            }

            // Disposes the raw KotlinRef for the submittal item repository, if it was ever
            // created.
            if (lazySubmittalItemRepository.IsValueCreated) {
                lazySubmittalItemRepository.Value?.Dispose();
            }

            if (lazySubmittalPackageRepository.IsValueCreated) {
                lazySubmittalPackageRepository.Value?.Dispose();
            }

            // Disposes the raw KotlinRef for the submittal review repository, if it was ever
            // created.
            if (lazySubmittalReviewRepository.IsValueCreated) {
                lazySubmittalReviewRepository.Value?.Dispose();
            }

            if (lazySubmittalReviewResponseRepository.IsValueCreated) {
                lazySubmittalReviewResponseRepository.Value?.Dispose();
            }

            if (lazyTaskRootCauseCategoryRepository.IsValueCreated) {
                lazyTaskRootCauseCategoryRepository.Value?.Dispose();
            }

            if (lazyTaskRootCauseRepository.IsValueCreated) {
                lazyTaskRootCauseRepository.Value?.Dispose();
            }

            if (lazyUnreadCommentsCountRepository.IsValueCreated) {
                lazyUnreadCommentsCountRepository.Value?.Dispose();
            }

            if (lazyUserRepository.IsValueCreated) {
                lazyUserRepository.Value?.Dispose();
            }

            if (lazyUserRoleRepository.IsValueCreated) {
                lazyUserRoleRepository.Value?.Dispose();
            }

            if (lazyVersionSetRepository.IsValueCreated) {
                lazyVersionSetRepository.Value?.Dispose();
            }

            // The last field in declaration order. After this, every value that was created has
            // been disposed.
            if (lazyViewableRepository.IsValueCreated) {
                lazyViewableRepository.Value?.Dispose();
            }
        }

        /// <summary>
        /// Adds a "[Disposed!] " prefix when isDisposed is true. This makes a disposed wrapper easy
        /// to spot in logs and in the debugger. Otherwise it returns base.ToString() unchanged.
        /// </summary>
        public override string ToString() {
            // Only reads the flag and does not touch pointer, so it is safe to call on a disposed
            // object.
            if (isDisposed) {
                return "[Disposed!] " + base.ToString();
            }

            return base.ToString();
        }

        /// <summary>
        /// Returns true when other is null, and otherwise asks Lib.instance.IsInstance whether
        /// other's handle matches the type returned by the projectObjectRepository type accessor.
        /// The null case passes on purpose so that TryCastFrom can turn null into null.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other)
        {
            // For a non-null other, this calls other.GetPinned() and the Type accessor. The result
            // depends only on that check, not on the C# type of other.
            return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.repositories.projectObjectRepository.Type.Invoke());
        }

        /// <summary>
        /// Returns a new ProjectObjectRepository that shares the underlying object, or null when
        /// the check fails. For example, a null argument passes IsCastableFrom, and then
        /// FromPinned(null) returns null.
        /// </summary>
        public static ProjectObjectRepository TryCastFrom(KotlinWrapper other)
        {
            // FromPinned creates a new handle. Disposing the result therefore leaves other's
            // handle untouched, and the caller owns the returned object.
            return IsCastableFrom(other) ? FromPinned(other) : null;
        }

        /// <summary>
        /// Unlike TryCastFrom, this throws when a non-null argument cannot be cast. Null input
        /// still returns null.
        /// </summary>
        public static ProjectObjectRepository CastFrom(KotlinWrapper other)
        {
            // Null is handled first so that it returns null rather than throwing, even though
            // TryCastFrom would also return null for it.
            if (other == null)
            {
                return null;
            }
            // From here on, a null result can only mean the type check failed, because other is
            // known to be non-null.
            var repository = TryCastFrom(other);
            if (repository == null)
            {
                // The message includes the C# runtime type of other, for example a wrapper of
                // another repository class, to help find where the wrong object came from.
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to ProjectObjectRepository");
            }

            return repository;
        }

        /// <summary>
        /// Builds a wrapper from a stable reference. It resolves the reference with
        /// GetObjectFromStableRef and passes the resulting pinned value into a new internal item.
        /// No null or zero check is made on stableRef or on the result.
        /// </summary>
        internal static ProjectObjectRepository FromStableRef(IntPtr stableRef)
        {
            // The new item's pinned field is taken from the resolved object. The constructor then
            // wraps it, so the returned instance owns its own pointer.
            return new ProjectObjectRepository(new RepositoriesProjectObjectRepository__Internal()
            {
                pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned,
            });
        }

        /// <summary>
        /// Builds a wrapper around a new reference to the object behind kotlinPinned. Both the
        /// source and the returned instance can then be disposed independently.
        /// </summary>
        internal static ProjectObjectRepository FromPinned(IKotlinPinned kotlinPinned)
        {
            // Returns null for a missing source or one whose handle is zero, so no wrapper is
            // built around an empty handle.
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            {
                return null;
            }

            // CreateNewRef gives the new item its own reference instead of copying kotlinPinned's
            // handle. Disposing this instance's pointer later does not release the source.
            return new ProjectObjectRepository(new RepositoriesProjectObjectRepository__Internal()
            {
                pinned = PinnedExtensions.CreateNewRef(kotlinPinned),
            });
        }

        /// <summary>
        /// Returns a new KotlinRef pointing to the same object. Disposing it doesn't dispose the original KotlinRef.
        /// </summary>
        public ProjectObjectRepository CreateNewRef()
        {
            // Goes through FromPinned, so it returns null when this object's handle is zero.
            // Otherwise the new wrapper starts with no repositories created.
            return FromPinned(this);
        }
    }
}
