/*
 * Declares the GalbevanNamespace struct, nested five levels inside
 * GalbeVanExportedSymbols__Internal, as a pure data layout with no methods in this part. It holds
 * a run of private IntPtr address slots, then public fields typed with the ...Namespace types,
 * then public fields typed with the ...VTable types, all nested in this same struct. Because a C#
 * struct uses sequential layout unless told otherwise, the order of the fields here fixes their
 * relative offsets. Code that reads this block through a pointer depends on that order, so fields
 * must not be reordered, inserted or removed casually. The System import is needed only for
 * IntPtr.
 */
using System;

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
                            /// <summary>
                            /// This starts a block of 36 private IntPtr slots. Each slot is one
                            /// pointer wide, so the block takes 288 bytes in a 64-bit process and
                            /// 144 bytes in a 32-bit one before the first public field begins.
                            /// IntPtr fields are pointer-aligned, so no padding appears between
                            /// them. The slots are private, so only members declared in other parts
                            /// of this partial struct can read them. Nothing in this declaration
                            /// writes them.
                            /// </summary>
                            private IntPtr get_InteropPtr;
                            /// <summary>
                            /// Slots keep the names shown, including the get_ prefix, and each name
                            /// maps to exactly one position. Renaming a private slot does not move
                            /// it in memory, but it does break any code in other partial parts that
                            /// refers to it by name.
                            /// </summary>
                            private IntPtr get_ThreadPtr;
                            private IntPtr get_UidStringPtr;
                            /// <summary>
                            /// The block order is not a plain sorted order, and the layout follows
                            /// the order as written. For example, createGalbeVanPtr comes after
                            /// createNetworkErrorPushOperationResponsePtr. Sorting these lines
                            /// would change which address lands in which slot.
                            /// </summary>
                            private IntPtr cleanupCSharpInteropPtr;
                            /// <summary>
                            /// The create... slots from here through
                            /// createWindowsNetworkDisposableForReturnPtr are ordinary IntPtr
                            /// fields, distinguished only by position. Their offsets in a 64-bit
                            /// process run from 8 × 4 = 32 bytes for this one up to 8 × 15 = 120
                            /// bytes for createWindowsNetworkDisposableForReturnPtr.
                            /// </summary>
                            private IntPtr createClientErrorDataResponseForReturnPtr;
                            private IntPtr createClientErrorFileResponseForReturnPtr;
                            private IntPtr createClientErrorPushOperationResponsePtr;
                            private IntPtr createHttpErrorDataResponseForReturnPtr;
                            private IntPtr createHttpErrorFileResponseForReturnPtr;
                            private IntPtr createNetworkErrorPushOperationResponsePtr;
                            /// <summary>
                            /// This slot sits between the network-error slot and the success slots.
                            /// Its offset is 10 × 8 = 80 bytes in a 64-bit process, counting from
                            /// get_InteropPtr at offset 0.
                            /// </summary>
                            private IntPtr createGalbeVanPtr;
                            private IntPtr createSuccessDataResponseForReturnPtr;
                            private IntPtr createSuccessFileResponseForReturnPtr;
                            /// <summary>
                            /// The name is used exactly as declared. Changing it affects only
                            /// source references and not the slot's position.
                            /// </summary>
                            private IntPtr createSucessPushOperationResponsePtr;
                            private IntPtr createSyncTaskCancellableForReturnPtr;
                            private IntPtr createWindowsNetworkDisposableForReturnPtr;
                            /// <summary>
                            /// This is the last slot of the first run, at 16 × 8 = 128 bytes in a
                            /// 64-bit process. From the next line on, the names follow a separate
                            /// sorted run, which ends at unregisterWindowsLoggerPtr.
                            /// </summary>
                            private IntPtr setCSharpInteropPtr;
                            /// <summary>
                            /// Both this slot and addQueryObserver_Ptr on the next line are
                            /// separate fields, each taking its own pointer-sized position. Merging
                            /// or dropping either one shifts every later field by one pointer.
                            /// </summary>
                            private IntPtr addQueryObserverPtr;
                            /// <summary>
                            /// This slot is distinct from addQueryObserverPtr despite the similar
                            /// name. With 18 slots before it, it sits at 18 × 8 = 144 bytes in a
                            /// 64-bit process.
                            /// </summary>
                            private IntPtr addQueryObserver_Ptr;
                            private IntPtr brdManagerPtr;
                            private IntPtr cancelDownloadsBlockingPtr;
                            private IntPtr cancelDownloadsNonBlockingPtr;
                            private IntPtr crashIfDevDbEnabledPtr;
                            /// <summary>
                            /// The delete... slots through deleteProjectContextPtr are consecutive.
                            /// Their position within the run is what ties them to their contents,
                            /// not their names.
                            /// </summary>
                            private IntPtr deleteAllProjectContextsPtr;
                            private IntPtr deleteGlobalDatabasePtr;
                            private IntPtr deleteGlobalProjectDataPtr;
                            private IntPtr deleteProjectContextPtr;
                            private IntPtr disableBlockingPtr;
                            private IntPtr disableNonBlockingPtr;
                            /// <summary>
                            /// This slot shares a name stem with the projectContext field further
                            /// down, but the two are separate storage. This one is an IntPtr in the
                            /// private block, while the later one is a ProjectContextVTable field.
                            /// </summary>
                            private IntPtr projectContextPtr;
                            private IntPtr registerLoggerPtr;
                            private IntPtr setThreadInfoPtr;
                            private IntPtr startProjectSyncPtr;
                            private IntPtr syncUserFeatureFlagsPtr;
                            private IntPtr unregisterLoggerPtr;
                            /// <summary>
                            /// This is the 36th and final private slot, at 35 × 8 = 280 bytes in a
                            /// 64-bit process. It ends at 288, which is where the first public
                            /// field begins if no padding is needed before it.
                            /// </summary>
                            private IntPtr unregisterWindowsLoggerPtr;
                            /// <summary>
                            /// This starts 21 public fields whose types are the ...Namespace types
                            /// nested in this same struct. The long qualified names resolve to
                            /// those nested types. Each field's offset is 288 bytes in a 64-bit
                            /// process plus the sizes of the ...Namespace fields declared before
                            /// it. Changing the size of any of these types therefore moves every
                            /// field after it, including the whole VTable group.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ApiRequestsNamespace apiRequests;
                            /// <summary>
                            /// These fields are public but reachable only within the assembly,
                            /// because the enclosing GalbeVanExportedSymbols__Internal is internal.
                            /// They are not readonly.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetsNamespace assets;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.BimModelsNamespace bimModels;
                            /// <summary>
                            /// This field is separate from the private brdManagerPtr slot. No code
                            /// in this declaration links the two.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.BrdNamespace brd;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DatetimeNamespace datetime;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentsNamespace documents;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FeatureflagsNamespace featureflags;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LicenseNamespace license;
                            /// <summary>
                            /// models and bimModels are separate fields with separate types, kept
                            /// in the positions shown.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace models;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace network;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.OfflinetestsNamespace offlinetests;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PhotosNamespace photos;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ProjectVersionNamespace projectVersion;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ReportsNamespace reports;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RepositoriesNamespace repositories;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetsNamespace sheets;
                            /// <summary>
                            /// The sqldelight field keeps its declared position between sheets and
                            /// sync. As with every field here, moving it would move everything
                            /// after it.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SqldelightNamespace sqldelight;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncNamespace sync;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TestNamespace test;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.UtilityNamespace utility;
                            /// <summary>
                            /// This is the last of the 21 ...Namespace fields. The ...VTable fields
                            /// start right after it, at an offset that depends on the summed sizes
                            /// of all 21 ...Namespace types plus any alignment padding.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewablesNamespace viewables;
                            /// <summary>
                            /// This starts 128 public fields whose types are the ...VTable types
                            /// nested in this struct. They continue through windowsWebSocketClient.
                            /// The order here is what fixes each field's offset. Adding a field in
                            /// the middle shifts the rest, so placement must match the layout the
                            /// reading code expects.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AccountUidVTable accountUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AnnotationUidVTable annotationUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AnonymousContextVTable anonymousContext;
                            /// <summary>
                            /// The field name lowers only the first letter of its type name. Other
                            /// fields, such as cSharpInterop and gGIssueUid, follow the same
                            /// pattern.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AppBuildFlagsVTable appBuildFlags;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetCategoryStatusStepSetUidVTable assetCategoryStatusStepSetUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetCategoryUidVTable assetCategoryUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetCustomAttributeCategoryUidVTable assetCustomAttributeCategoryUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetCustomAttributeUidVTable assetCustomAttributeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetFilterUidVTable assetFilterUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetPermissionUidVTable assetPermissionUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetStatusStepSetUidVTable assetStatusStepSetUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetStatusUidVTable assetStatusUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.AssetUidVTable assetUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.BinaryUidVTable binaryUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.BuildFlagVTable buildFlag;
                            /// <summary>
                            /// This field is independent of the private cleanupCSharpInteropPtr and
                            /// setCSharpInteropPtr slots. It has its own type and its own position
                            /// in the VTable group.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CSharpInteropVTable cSharpInterop;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CalibrationUidVTable calibrationUid;
                            /// <summary>
                            /// clientPushOperationDriver and clientPushOperationDriverInterop are
                            /// two fields of two different types, placed next to each other.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverVTable clientPushOperationDriver;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ClientPushOperationDriverInteropVTable clientPushOperationDriverInterop;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CommentUidVTable commentUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.CompanyUidVTable companyUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentUidVTable documentUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.DocumentVersionUidVTable documentVersionUid;
                            /// <summary>
                            /// The entitlement... fields from here through
                            /// entitlementsValidatorFactory have distinct types, even where the
                            /// names differ by a single letter, such as entitlementUid and
                            /// entitlementsProvider.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.EntitlementRepositoryProviderVTable entitlementRepositoryProvider;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.EntitlementTypeVTable entitlementType;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.EntitlementUidVTable entitlementUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.EntitlementsProviderVTable entitlementsProvider;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.EntitlementsValidatorFactoryVTable entitlementsValidatorFactory;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.EventListenerFactoryVTable eventListenerFactory;
                            /// <summary>
                            /// fakeLocalizer and localizer are separate fields with separate types.
                            /// Both are part of the layout, and removing either one shifts the
                            /// fields after it.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FakeLocalizerVTable fakeLocalizer;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FolderUidVTable folderUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.FormUidVTable formUid;
                            /// <summary>
                            /// The gG... fields through gGSubmittalTypeUid form a contiguous run of
                            /// 21 fields. Each is placed after the previous one, so their offsets
                            /// accumulate the sizes of their types in this order.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueCategoryUidVTable gGIssueCategoryUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueCustomFieldDefinitionUidVTable gGIssueCustomFieldDefinitionUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueCustomFieldMappingUidVTable gGIssueCustomFieldMappingUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueTypeUidVTable gGIssueTypeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGIssueUidVTable gGIssueUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGLocationUidVTable gGLocationUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGPhotoUidVTable gGPhotoUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGRootCauseCategoryUidVTable gGRootCauseCategoryUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGRootCauseUidVTable gGRootCauseUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalAttachmentUidVTable gGSubmittalAttachmentUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalCommentUidVTable gGSubmittalCommentUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalCustomResponseUidVTable gGSubmittalCustomResponseUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalCustomTypeUidVTable gGSubmittalCustomTypeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalItemTypeUidVTable gGSubmittalItemTypeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalItemUidVTable gGSubmittalItemUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalPackageUidVTable gGSubmittalPackageUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalResponseUidVTable gGSubmittalResponseUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalRolesUidVTable gGSubmittalRolesUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalSpecUidVTable gGSubmittalSpecUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalStatusUidVTable gGSubmittalStatusUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GGSubmittalTypeUidVTable gGSubmittalTypeUid;
                            /// <summary>
                            /// globalContext, projectContext and anonymousContext are three
                            /// separate fields at different positions in the group.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GlobalContextVTable globalContext;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.KeyValueStoreInteropVTable keyValueStoreInterop;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LayerUidVTable layerUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LinkUidVTable linkUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LocalizedStringVTable localizedString;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LocalizerVTable localizer;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LogLevelVTable logLevel;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.LoggerVTable logger;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.MeetingAssigneeUidVTable meetingAssigneeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.MeetingItemUidVTable meetingItemUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.MeetingParticipantUidVTable meetingParticipantUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.MeetingTopicUidVTable meetingTopicUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.MeetingUidVTable meetingUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelLineageUidVTable modelLineageUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelVersionUidVTable modelVersionUid;
                            /// <summary>
                            /// nativeOperationData and nativeOperationDataWrapper are adjacent
                            /// fields of different types.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NativeOperationDataVTable nativeOperationData;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NativeOperationDataWrapperVTable nativeOperationDataWrapper;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.OperationUidVTable operationUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.OxygenUidVTable oxygenUid;
                            /// <summary>
                            /// This field sits between oxygenUid and pTActivityTypeUid. The
                            /// position shown is what the layout uses, so the field must stay here
                            /// rather than move to where its name would sort.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.GalbeVanContextVTable galbeVanContext;
                            /// <summary>
                            /// The pT... fields through pTProgressLogUid follow the same
                            /// lowercase-first-letter naming and keep their declared order.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PTActivityTypeUidVTable pTActivityTypeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PTActivityUidVTable pTActivityUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PTObjectTypeUidVTable pTObjectTypeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PTObjectUidVTable pTObjectUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PTProgressLogUidVTable pTProgressLogUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PhotoUidVTable photoUid;
                            /// <summary>
                            /// This field is separate storage from the private projectContextPtr
                            /// slot and has a different type.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ProjectContextVTable projectContext;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ProjectSettingsVTable projectSettings;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ProjectTypeVTable projectType;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ProjectUidVTable projectUid;
                            /// <summary>
                            /// pushQueueClientHooksFactory and pushQueueInterfaceFactory are
                            /// distinct fields. windowsPushQueueClientHooks and
                            /// windowsPushQueueInterfaceFactory appear separately near the end.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PushQueueClientHooksFactoryVTable pushQueueClientHooksFactory;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.PushQueueInterfaceFactoryVTable pushQueueInterfaceFactory;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.QueryObservationVTable queryObservation;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RelationshipEntityUidVTable relationshipEntityUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RelationshipUidVTable relationshipUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RfiAttachmentUidVTable rfiAttachmentUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RfiCommentUidVTable rfiCommentUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RfiCustomAttributeUidVTable rfiCustomAttributeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RfiUidVTable rfiUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.RoleUidVTable roleUid;
                            /// <summary>
                            /// The schedule... fields through scheduleUid keep their declared
                            /// order, and each contributes its type's size to the offset of the
                            /// fields after it.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleActivityCodeUidVTable scheduleActivityCodeUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleActivityUidVTable scheduleActivityUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleDependenciesUidVTable scheduleDependenciesUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ScheduleUidVTable scheduleUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchReferredItemUidVTable searchReferredItemUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SearchSourceUidVTable searchSourceUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SeedFileVersionGeneratedUidVTable seedFileVersionGeneratedUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetHistoryUidVTable sheetHistoryUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetTextUidVTable sheetTextUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SheetUidVTable sheetUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SubmittalFileGroupUidVTable submittalFileGroupUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SubmittalItemUidVTable submittalItemUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SubmittalPackageUidVTable submittalPackageUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SubmittalReviewResponseUidVTable submittalReviewResponseUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SubmittalReviewUidVTable submittalReviewUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SurfaceUidVTable surfaceUid;
                            /// <summary>
                            /// This field is separate from the private
                            /// createSyncTaskCancellableForReturnPtr slot.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.SyncTaskCancellableVTable syncTaskCancellable;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseCategoryUidVTable taskRootCauseCategoryUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskRootCauseUidVTable taskRootCauseUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TaskUidVTable taskUid;
                            /// <summary>
                            /// This field is separate from the private setThreadInfoPtr and
                            /// get_ThreadPtr slots.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ThreadInfoVTable threadInfo;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.TracerInteropVTable tracerInterop;
                            /// <summary>
                            /// uIDStringConvertible is its own field with its own type, distinct
                            /// from the private get_UidStringPtr slot.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.UIDStringConvertibleVTable uIDStringConvertible;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.UserUidVTable userUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.VersionSetUidVTable versionSetUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableManifestUidVTable viewableManifestUid;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ViewableSceneUidVTable viewableSceneUid;
                            /// <summary>
                            /// webSocketClientCallback and webSocketClientInterop are separate from
                            /// windowsWebSocketClient, which comes last in the group.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientCallbackVTable webSocketClientCallback;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WebSocketClientInteropVTable webSocketClientInterop;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsDownloadTaskStateVTable windowsDownloadTaskState;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkVTable windowsNetwork;
                            /// <summary>
                            /// This field is separate from the private
                            /// createWindowsNetworkDisposableForReturnPtr slot.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsNetworkDisposableVTable windowsNetworkDisposable;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueClientHooksVTable windowsPushQueueClientHooks;
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsPushQueueInterfaceFactoryVTable windowsPushQueueInterfaceFactory;
                            /// <summary>
                            /// This is the last field. The struct's total size ends with it, plus
                            /// any trailing alignment padding. Appending a field after it changes
                            /// the total size but no earlier offset. Inserting one anywhere above
                            /// shifts every field that follows. If a copy of GalbevanNamespace is
                            /// modified, the change affects only that copy, because it is a struct.
                            /// </summary>
                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.WindowsWebSocketClientVTable windowsWebSocketClient;
                        }
                    }
                }
            }
        }
    }
}
