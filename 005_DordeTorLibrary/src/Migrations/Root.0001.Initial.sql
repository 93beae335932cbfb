-- Initial schema of the root database (global.db): one table per root entity (Db* types that are not DbProjectObject),
-- columns named as their properties, Uid the primary key; RowId is SQLite's implicit rowid.

CREATE TABLE [ChangeSets] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [ProjectUid] nvarchar,
    [RootObjectUid] nvarchar
);

CREATE TABLE [Changes] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [ChangeSetId] nvarchar,
    [TargetType] nvarchar,
    [TargetUid] nvarchar,
    [PropertyName] nvarchar,
    [ChangeType] int,
    [OldValue] nvarchar,
    [NewValue] nvarchar,
    [OldValueType] nvarchar,
    [NewValueType] nvarchar
);

CREATE TABLE [Migrations] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Applied] datetime
);

CREATE TABLE [NewFeatures] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Title] nvarchar,
    [Detail] nvarchar,
    [IntroducedInVersion] nvarchar,
    [ImageUrl] nvarchar,
    [ImageTitle] nvarchar,
    [UserFeatureFlag] nvarchar,
    [ProjectFeatureFlag] nvarchar,
    [AnalyticsId] nvarchar,
    [Seen] bit
);

CREATE TABLE [Projects] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [VerifiedMaxCommentSequenceNumber] bigint,
    [IsDownloaded] bit,
    [VerifiedFeatureFlags] nvarchar,
    [FeatureFlags] nvarchar,
    [MasterServerVersion] bigint,
    [MasterClientVersion] bigint,
    [Status] nvarchar,
    [Code] nvarchar,
    [Street1] nvarchar,
    [Street2] nvarchar,
    [City] nvarchar,
    [Region] nvarchar,
    [PostalCode] nvarchar,
    [Country] nvarchar,
    [OrganizationId] nvarchar,
    [CreateTime] datetime,
    [Name] nvarchar,
    [IsUnified] bit,
    [AnnotationSyncToken] nvarchar,
    [BimLocationSyncToken] nvarchar,
    [BimModelSyncToken] nvarchar,
    [DocumentSyncToken] nvarchar,
    [RalnonoIssueSyncToken] nvarchar,
    [FieldReportSyncToken] nvarchar,
    [FieldReportTypeSyncToken] nvarchar,
    [IssueListSyncToken] nvarchar,
    [LayerSyncToken] nvarchar,
    [MarkupSyncToken] nvarchar,
    [PhotoSyncToken] nvarchar,
    [SampleStatus] nvarchar,
    [SheetTextSyncToken] nvarchar,
    [RootCauseSyncToken] nvarchar,
    [TaskSyncToken] nvarchar,
    [UserGroupSyncToken] nvarchar,
    [WorkflowRfiSyncToken] nvarchar,
    [HistorySetSyncToken] nvarchar,
    [SnapshotSyncToken] nvarchar,
    [SheetSyncToken] nvarchar,
    [LastSyncedProjectHistoryVersion] int,
    [LastEventSyncDate] datetime,
    [PageCount] int,
    [Size] bigint,
    [UpdateTime] datetime,
    [HasUnsyncedLocalFavorites] bit,
    [Tags] nvarchar,
    [DownloadTypes] int,
    [ShowRfisUpgradeBanner] bit,
    [RequiredFeatures] nvarchar,
    [VerifiedRequiredFeatures] nvarchar,
    [PersonalAnnotationsClientVersion] bigint,
    [PersonalAnnotationsServerVersion] bigint,
    [RfiLastSequenceNumber] int,
    [VersionSetSyncToken] nvarchar,
    [WeatherSyncToken] nvarchar,
    [CompanyName] nvarchar,
    [WorkflowRfiDefaultManagers] nvarchar,
    [WorkflowRfiDefaultReviewers] nvarchar,
    [WorkflowRfiDefaultReviewPeriod] int,
    [RfisVersionNumber] int,
    [SyncEngineVersion] int
);

CREATE TABLE [UpdateChanges] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [TaskId] nvarchar,
    [ChangeId] nvarchar
);

CREATE TABLE [UpdatePlans] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [ChangeSetId] nvarchar,
    [ProjectUid] nvarchar,
    [TargetUid] nvarchar,
    [CreatedVersion] nvarchar
);

CREATE TABLE [UpdateTasks] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [PlanId] nvarchar,
    [Type] int,
    [Status] int,
    [Sequence] int,
    [Data] nvarchar,
    [Result] nvarchar
);

CREATE TABLE [UserEntitlements] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [UserId] nvarchar,
    [SheetLimitEnabled] bit,
    [SheetLimitCount] int,
    [ScopeType] nvarchar,
    [ScopeId] nvarchar
);

CREATE TABLE [Users] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [FirstName] nvarchar,
    [LastName] nvarchar,
    [Email] nvarchar,
    [SheetCount] int,
    [IsLoggedInUser] bit,
    [Company] nvarchar,
    [Phone] nvarchar,
    [Title] nvarchar,
    [UserEventSyncToken] nvarchar,
    [IsTrialEndAcknowledged] bit,
    [ProjectUserReferences] int,
    [LogoThumbnailUrl] nvarchar,
    [LogoFileUrl] nvarchar,
    [PhotoThumbnailUrl] nvarchar,
    [PhotoFileUrl] nvarchar,
    [Plan] int,
    [PaymentStatus] int,
    [PaymentType] int,
    [PlanExpireDate] datetime,
    [FeatureFlags] nvarchar
);

