-- Initial schema of a project database (<projectUid>.db): one table per DbProjectObject type, columns named as their
-- properties, Uid the primary key; RowId is SQLite's implicit rowid. The root database is attached as 'global'.

CREATE TABLE [AnnotationPhotos] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [AnnotationId] nvarchar,
    [PhotoId] nvarchar
);

CREATE TABLE [Annotations] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [CreatedDate] datetime,
    [UserCreatedDate] datetime,
    [CreatedByEmail] nvarchar,
    [UpdatedDate] datetime,
    [UpdatedByEmail] nvarchar,
    [Type] int,
    [Visibility] int,
    [Lock] nvarchar,
    [SheetId] nvarchar,
    [PunchId] nvarchar,
    [RawFrameX] float,
    [RawFrameY] float,
    [RawFrameWidth] float,
    [RawFrameHeight] float,
    [InitialZoom] float,
    [SequenceNumber] bigint,
    [HexColor] nvarchar,
    [Label] nvarchar,
    [Text] nvarchar,
    [HasBorder] bit,
    [FontSize] int,
    [LinkType] int,
    [PenMode] int,
    [Points] nvarchar,
    [StartX] float,
    [StartY] float,
    [EndX] float,
    [EndY] float,
    [IsCalibration] bit,
    [CalibrationSize] nvarchar,
    [LinkToSheetId] nvarchar,
    [LinkToAttachmentId] nvarchar,
    [LinkToRfiId] nvarchar,
    [LinkToWorkflowRfiId] nvarchar,
    [ShapeType] int,
    [Layers] nvarchar
);

CREATE TABLE [Attachments] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [CreatedDate] datetime,
    [UpdatedDate] datetime,
    [SourceName] nvarchar,
    [Namespace] nvarchar,
    [Name] nvarchar,
    [Type] int,
    [Folder] nvarchar,
    [FileExtention] nvarchar,
    [Size] bigint,
    [CreatedBy] nvarchar,
    [S3Key] nvarchar,
    [FolderPath] nvarchar,
    [IsHidden] bit,
    [DocumentParentId] nvarchar
);

CREATE TABLE [BimLocations] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [ProjectUid] nvarchar,
    [SheetUid] nvarchar,
    [SourceId] nvarchar,
    [RawFrameX] float,
    [RawFrameY] float,
    [RawFrameWidth] float,
    [RawFrameHeight] float
);

CREATE TABLE [BimModelSheetMappings] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [SheetUid] nvarchar,
    [ModelUid] nvarchar,
    [F2dId] nvarchar,
    [ViewableId] nvarchar,
    [Status] int
);

CREATE TABLE [BimModels] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [CreatedAt] datetime,
    [ArchiveUri] nvarchar
);

CREATE TABLE [Comments] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Text] nvarchar,
    [CreatedDate] datetime,
    [UserCreatedDate] datetime,
    [TargetUid] nvarchar,
    [Type] int,
    [SequenceNumber] int,
    [Action] int,
    [CreatedByUid] nvarchar
);

CREATE TABLE [DocumentVersions] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [DocumentParentId] nvarchar,
    [Size] bigint,
    [CreatedDate] datetime,
    [S3Key] nvarchar
);

CREATE TABLE [FieldReportFiles] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [ThumbnailUrl] nvarchar,
    [FileUrl] nvarchar,
    [Filename] nvarchar,
    [Size] bigint
);

CREATE TABLE [FieldReportReferences] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Type] nvarchar,
    [TargetUid] nvarchar,
    [FieldReportId] nvarchar,
    [CreatedAt] datetime,
    [UserCreatedAt] datetime
);

CREATE TABLE [FieldReportTypePermissions] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Permission] nvarchar,
    [EntityUid] nvarchar,
    [EntityType] nvarchar,
    [FieldReportTypeId] nvarchar,
    [RoleId] nvarchar
);

CREATE TABLE [FieldReportTypes] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [Status] nvarchar,
    [CreatedBy] nvarchar,
    [UpdatedBy] nvarchar,
    [ThumbnailUrl] nvarchar,
    [UserCreatedAt] datetime,
    [IncludeWeather] bit,
    [IncludeDescription] bit,
    [IncludeTemplate] bit,
    [IncludeWorklog] bit,
    [AllowReviewerDraftVisibility] bit,
    [CreatedAt] datetime,
    [UpdatedAt] datetime,
    [TemplateFormId] nvarchar,
    [FolderUid] nvarchar,
    [FieldReportFileId] nvarchar,
    [AllowAssigneeDraftCoEditing] bit,
    [AllowDraftAssignee] bit,
    [TemplateType] nvarchar
);

CREATE TABLE [FieldReports] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Status] nvarchar,
    [Description] nvarchar,
    [Notes] nvarchar,
    [UpdatedBy] nvarchar,
    [CreatedBy] nvarchar,
    [FieldReportTypeId] nvarchar,
    [RootFormId] nvarchar,
    [ReportNumber] int,
    [WeatherId] nvarchar,
    [FieldReportFileId] nvarchar,
    [Assignee] nvarchar,
    [ReportDate] datetime,
    [UserCreatedAt] datetime,
    [CreatedAt] datetime,
    [UpdatedAt] datetime,
    [LastFetchedAt] datetime,
    [LastDownSyncedAt] datetime
);

CREATE TABLE [HistorySets] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [IsFavorite] bit,
    [Name] nvarchar,
    [NaturalSortName] nvarchar
);

CREATE TABLE [HourlyWeather] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [WeatherId] nvarchar,
    [Hour] nvarchar,
    [SummaryKey] nvarchar,
    [Temperature] float,
    [WindSpeed] float,
    [WindBearingKey] nvarchar,
    [Humidity] float
);

CREATE TABLE [IssueLists] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [CreatedDate] datetime,
    [UserCreatedDate] datetime,
    [UpdatedDate] datetime,
    [CreatedByUid] nvarchar,
    [UpdatedByUid] nvarchar
);

CREATE TABLE [LabelsSettings] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [DefaultStatus] nvarchar
);

CREATE TABLE [Migrations] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Applied] datetime
);

CREATE TABLE [PgFormSchemaInstances] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [SchemaId] nvarchar,
    [FormId] nvarchar
);

CREATE TABLE [PgFormSchemas] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar
);

CREATE TABLE [PgFormValues] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Value] nvarchar,
    [ValueName] nvarchar,
    [SchemaId] nvarchar,
    [FormId] nvarchar,
    [RowUid] nvarchar,
    [RowRank] int,
    [Deleted] bit,
    [UpdatedAt] datetime,
    [UpdatedBy] nvarchar
);

CREATE TABLE [PgForms] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Version] nvarchar,
    [Layout] nvarchar
);

CREATE TABLE [Photos] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [CreatedDate] datetime,
    [TakenOnDate] datetime,
    [UserCreatedDate] datetime,
    [Size] bigint,
    [Width] int,
    [Height] int,
    [Title] nvarchar,
    [CreatedBy] nvarchar,
    [IsHidden] bit,
    [ImageType] nvarchar,
    [FieldReportType] nvarchar,
    [Description] nvarchar,
    [Latitude] float,
    [Longitude] float,
    [FileUrl] nvarchar,
    [ThumbnailUrl] nvarchar
);

CREATE TABLE [ProjectEntitlements] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Enabled] bit,
    [Metadata] nvarchar,
    [ScopeType] nvarchar,
    [ScopeId] nvarchar,
    [EntitlementType] nvarchar
);

CREATE TABLE [ProjectHistoryEvents] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Type] nvarchar,
    [UserEmails] nvarchar,
    [CreatedAt] datetime,
    [UserCreatedAt] datetime,
    [CreatedByEmail] nvarchar,
    [UpdatedAt] datetime,
    [UpdatedByEmail] nvarchar,
    [SheetUids] nvarchar,
    [UploadGroupUid] nvarchar,
    [AnnotationUid] nvarchar,
    [Visibility] nvarchar,
    [DocumentUid] nvarchar,
    [TaskUid] nvarchar,
    [TaskUids] nvarchar,
    [TaskListUid] nvarchar,
    [NewTaskStatus] nvarchar,
    [OldTaskStatus] nvarchar,
    [TaskAddedAssigneeEmails] nvarchar,
    [TaskRemovedAssigneeEmails] nvarchar,
    [TaskAddedFollowerEmails] nvarchar,
    [TaskRemovedFollowerEmails] nvarchar,
    [FieldReportContainerUid] nvarchar,
    [FieldReportTypeUid] nvarchar,
    [FieldReportUid] nvarchar,
    [FieldReportUserUid] nvarchar,
    [FieldReportPermissions] nvarchar,
    [GroupUid] nvarchar,
    [GroupName] nvarchar,
    [OldGroupName] nvarchar,
    [UserEmailsAddedToGroup] nvarchar,
    [UserEmailsRemovedFromGroup] nvarchar,
    [CollaboratorEmail] nvarchar,
    [IsAdmin] bit
);

CREATE TABLE [ProjectUser] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [RoleId] nvarchar,
    [AllowedRoles] nvarchar,
    [Status] int
);

CREATE TABLE [PunchDefinitions] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [Abbreviation] nvarchar,
    [Position] int
);

CREATE TABLE [PunchPhotos] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [PunchId] nvarchar,
    [PhotoId] nvarchar
);

CREATE TABLE [Punches] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [IsArchived] bit,
    [ArchivedBy] nvarchar,
    [AssignedTo] nvarchar,
    [Assignees] nvarchar,
    [Watchers] nvarchar,
    [CreatedDate] datetime,
    [UserCreatedDate] datetime,
    [CreatedBy] nvarchar,
    [IsDeleted] bit,
    [DeletedBy] nvarchar,
    [Description] nvarchar,
    [Number] int,
    [Room] nvarchar,
    [Status] int,
    [Title] nvarchar,
    [UpdatedDate] datetime,
    [HasCostImpact] bit,
    [HasScheduleImpact] bit,
    [CostImpactDollars] float,
    [ScheduleImpactMilliseconds] bigint,
    [StartDate] datetime,
    [DueDate] datetime,
    [ClosedDate] datetime,
    [IssueListId] nvarchar,
    [TaskTypeId] nvarchar,
    [Category] nvarchar,
    [Pending] bit,
    [IsStampBased] bit,
    [RootCauseUid] nvarchar
);

CREATE TABLE [RestrictedUsers] (
    [Uid] nvarchar NOT NULL PRIMARY KEY
);

CREATE TABLE [RfiJournalEntries] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Type] int,
    [Action] int,
    [Sequence] bigint,
    [Property] nvarchar,
    [OldValue] nvarchar,
    [NewValue] nvarchar,
    [ModifiedDate] datetime,
    [ModifiedByUid] nvarchar,
    [RfiId] nvarchar
);

CREATE TABLE [RfiReferences] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [RfiId] nvarchar,
    [CreatedByEmail] nvarchar,
    [CreatedDate] datetime,
    [Type] int,
    [TargetUid] nvarchar
);

CREATE TABLE [RfiStatuses] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Label] nvarchar,
    [Color] nvarchar,
    [LabelI18N] nvarchar
);

CREATE TABLE [Rfis] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Number] int,
    [IsLocked] bit,
    [CreatedDate] datetime,
    [CreatedBy] nvarchar,
    [UserUpdatedDate] datetime,
    [UpdatedDate] datetime,
    [Answer] nvarchar,
    [AnswerUpdatedDate] datetime,
    [AnswerUpdatedBy] nvarchar,
    [Question] nvarchar,
    [QuestionUpdatedDate] datetime,
    [QuestionUpdatedBy] nvarchar,
    [StatusId] nvarchar,
    [StatusUpdatedDate] datetime,
    [StatusUpdatedBy] nvarchar,
    [Title] nvarchar,
    [TitleUpdatedDate] datetime,
    [TitleUpdatedBy] nvarchar,
    [AssignedTo] nvarchar,
    [AssignedToUpdatedDate] datetime,
    [AssignedToUpdatedBy] nvarchar,
    [DueDate] datetime,
    [DueDateUpdatedDate] datetime,
    [DueDateUpdatedBy] nvarchar,
    [SentDate] datetime,
    [SentDateUpdatedDate] datetime,
    [SentDateUpdatedBy] nvarchar
);

CREATE TABLE [RolePermissions] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [PermissionName] nvarchar,
    [RoleId] nvarchar
);

CREATE TABLE [Roles] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Label] nvarchar,
    [LabelId] nvarchar,
    [IsDefault] bit
);

CREATE TABLE [RootCauseCategories] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [CreatedByUid] nvarchar,
    [DeletedByUid] nvarchar,
    [IsDeleted] bit,
    [IsDefault] bit
);

CREATE TABLE [RootCauses] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [CreatedByUid] nvarchar,
    [DeletedByUid] nvarchar,
    [Status] nvarchar,
    [IsDefault] bit,
    [CategoryUid] nvarchar
);

CREATE TABLE [SheetAttachments] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [AttachmentId] nvarchar,
    [SheetId] nvarchar
);

CREATE TABLE [SheetTexts] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Text] nvarchar,
    [X1] float,
    [Y1] float,
    [X2] float,
    [Y2] float,
    [SheetUid] nvarchar
);

CREATE TABLE [Sheets] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Description] nvarchar,
    [CreateTime] datetime,
    [UpdateTime] datetime,
    [Name] nvarchar,
    [Height] int,
    [Width] int,
    [Version] nvarchar,
    [PugUrl] nvarchar,
    [LastViewed] datetime,
    [Tags] nvarchar,
    [ViewCount] int,
    [VersionSetId] nvarchar,
    [HistorySetId] nvarchar,
    [UploadGroupId] nvarchar
);

CREATE TABLE [Snapshots] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [CreatedDate] datetime,
    [UserCreatedDate] datetime,
    [UserId] nvarchar,
    [UpdatedDate] datetime,
    [Size] bigint,
    [SnapshotUrl] nvarchar,
    [Title] nvarchar,
    [ThumbnailUrl] nvarchar,
    [Status] int,
    [SheetUid] nvarchar,
    [CompareSheetUid] nvarchar,
    [ViewportX] float,
    [ViewportY] float,
    [ViewportHeight] float,
    [ViewportWidth] float,
    [IsHidden] bit
);

CREATE TABLE [TaskTypeDefinitions] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [FallbackLabel] nvarchar,
    [SortOrder] int
);

CREATE TABLE [UploadGroups] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Status] int,
    [VersionSetId] nvarchar,
    [VersionName] nvarchar,
    [PublishedDate] datetime,
    [UpdatedDate] datetime,
    [CreatedDate] datetime,
    [SheetCount] int,
    [PublishedByEmail] nvarchar,
    [UploadedByEmail] nvarchar,
    [Title] nvarchar,
    [PlacemarkRenderingStatus] nvarchar,
    [PlacemarksRenderingVersion] int,
    [HistorySetAssociationEnabled] bit,
    [FileUids] nvarchar
);

CREATE TABLE [UserEvents] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [CreatedDate] datetime,
    [EventData] nvarchar,
    [Sequence] int,
    [Type] nvarchar,
    [Version] nvarchar,
    [SeenByUser] bit,
    [UserId] nvarchar
);

CREATE TABLE [UserGroupMembers] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [UserGroupId] nvarchar,
    [UserId] nvarchar
);

CREATE TABLE [UserGroups] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Name] nvarchar,
    [IsDeleted] bit
);

CREATE TABLE [UserInvitation] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [FirstName] nvarchar,
    [LastName] nvarchar,
    [RoleId] nvarchar,
    [Email] nvarchar,
    [Status] int
);

CREATE TABLE [VersionSets] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [PublishDate] datetime,
    [VersionDate] datetime,
    [UpdatedDate] datetime,
    [Name] nvarchar,
    [PublishOrder] int,
    [CreatedDate] datetime
);

CREATE TABLE [Weather] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [WindSpeed] float,
    [WindBearingKey] nvarchar,
    [MaxTemperature] float,
    [MinTemperature] float,
    [SummaryKey] nvarchar,
    [PrecipType] nvarchar,
    [Accumulation] float,
    [Humidity] float,
    [FetchedAt] datetime
);

CREATE TABLE [WorkflowRfiAnswerReferences] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [WorkflowRfiAnswerId] nvarchar,
    [CreatedByUid] nvarchar,
    [CreatedDate] datetime,
    [Type] nvarchar,
    [TargetUid] nvarchar
);

CREATE TABLE [WorkflowRfiAnswers] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [WorkflowRfiId] nvarchar,
    [Text] nvarchar,
    [CreatedDate] datetime,
    [CreatedByUid] nvarchar,
    [UpdatedDate] datetime,
    [UpdatedByUid] nvarchar,
    [UserCreatedDate] datetime
);

CREATE TABLE [WorkflowRfiHistoryEvents] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [WorkflowRfiId] nvarchar,
    [CreatedAt] datetime,
    [CreatedByUid] nvarchar,
    [EventData] nvarchar,
    [EventType] nvarchar
);

CREATE TABLE [WorkflowRfiReferences] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [WorkflowRfiId] nvarchar,
    [CreatedByUid] nvarchar,
    [CreatedDate] datetime,
    [Type] nvarchar,
    [TargetUid] nvarchar
);

CREATE TABLE [WorkflowRfiStatuses] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [Label] nvarchar,
    [WorkflowState] nvarchar
);

CREATE TABLE [WorkflowRfis] (
    [Uid] nvarchar NOT NULL PRIMARY KEY,
    [StatusId] nvarchar,
    [Title] nvarchar,
    [Number] int,
    [Question] nvarchar,
    [ManagerApprovalDueDate] datetime,
    [AnswerDueDate] datetime,
    [UserCreatedAt] datetime,
    [Managers] nvarchar,
    [Reviewers] nvarchar,
    [Watchers] nvarchar,
    [Revision] int,
    [SubcontractorNumber] nvarchar,
    [CreatedByUid] nvarchar,
    [CreatedAt] datetime,
    [VoidedAt] datetime,
    [VoidedByUid] nvarchar,
    [Directions] nvarchar,
    [PublicationDueDate] datetime,
    [ReturnedAt] datetime,
    [UpdatedAt] datetime,
    [UpdatedByUid] nvarchar,
    [AnsweredAt] datetime,
    [AnsweredDirectlyByUid] nvarchar,
    [AnsweredDirectlyAt] datetime,
    [DistributedByUid] nvarchar,
    [DistributedAt] datetime,
    [SentForReviewByUid] nvarchar,
    [SentForReviewAt] datetime,
    [SubmitterUid] nvarchar,
    [SubmittedAt] datetime,
    [BallInCourtUids] nvarchar
);

-- Full-text index over the sheet texts (ProjectsRepository.SearchSheetTexts), kept in step by triggers.
CREATE VIRTUAL TABLE [sheet_text_fts_index] USING fts5([Text], content='SheetTexts', content_rowid='rowid');

CREATE TRIGGER [SheetTexts_fts_insert] AFTER INSERT ON [SheetTexts] BEGIN
    INSERT INTO [sheet_text_fts_index] (rowid, [Text]) VALUES (new.rowid, new.[Text]);
END;

CREATE TRIGGER [SheetTexts_fts_delete] AFTER DELETE ON [SheetTexts] BEGIN
    INSERT INTO [sheet_text_fts_index] ([sheet_text_fts_index], rowid, [Text]) VALUES ('delete', old.rowid, old.[Text]);
END;

CREATE TRIGGER [SheetTexts_fts_update] AFTER UPDATE ON [SheetTexts] BEGIN
    INSERT INTO [sheet_text_fts_index] ([sheet_text_fts_index], rowid, [Text]) VALUES ('delete', old.rowid, old.[Text]);
    INSERT INTO [sheet_text_fts_index] (rowid, [Text]) VALUES (new.rowid, new.[Text]);
END;
