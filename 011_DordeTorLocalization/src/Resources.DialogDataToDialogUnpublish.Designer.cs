namespace DordeTor.Localization {
    public partial class Resources {
        
        public static string DialogDataMigration {
            get {
                return ResourceManager.GetString("DialogDataMigration", resourceCulture);
            }
        }
        
        public static string DialogDeleteAllMarkupsCaption {
            get {
                return ResourceManager.GetString("DialogDeleteAllMarkupsCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteFieldReportRowCaption {
            get {
                return ResourceManager.GetString("DialogDeleteFieldReportRowCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteIssueListCaption {
            get {
                return ResourceManager.GetString("DialogDeleteIssueListCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteIssueListTitle {
            get {
                return ResourceManager.GetString("DialogDeleteIssueListTitle", resourceCulture);
            }
        }
        
        public static string DialogDeleteMarkupCaption {
            get {
                return ResourceManager.GetString("DialogDeleteMarkupCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteMarkupsTitle {
            get {
                return ResourceManager.GetString("DialogDeleteMarkupsTitle", resourceCulture);
            }
        }
        
        public static string DialogDeleteMultipleSnapshotCaption {
            get {
                return ResourceManager.GetString("DialogDeleteMultipleSnapshotCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteMultipleUserGroupsCaption {
            get {
                return ResourceManager.GetString("DialogDeleteMultipleUserGroupsCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteMultipleUsersCaption {
            get {
                return ResourceManager.GetString("DialogDeleteMultipleUsersCaption", resourceCulture);
            }
        }
        
        public static string DialogDeletePhotoCaption {
            get {
                return ResourceManager.GetString("DialogDeletePhotoCaption", resourceCulture);
            }
        }
        
        public static string DialogDeletePhotoMarkupCaptionFormat {
            get {
                return ResourceManager.GetString("DialogDeletePhotoMarkupCaptionFormat", resourceCulture);
            }
        }
        
        public static string DialogDeletePhotoTitle {
            get {
                return ResourceManager.GetString("DialogDeletePhotoTitle", resourceCulture);
            }
        }
        
        public static string DialogDeleteSingleUserGroupCaption {
            get {
                return ResourceManager.GetString("DialogDeleteSingleUserGroupCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteSnapshotCaption {
            get {
                return ResourceManager.GetString("DialogDeleteSnapshotCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteStampDefinitionCaption {
            get {
                return ResourceManager.GetString("DialogDeleteStampDefinitionCaption", resourceCulture);
            }
        }
        
        public static string DialogDeleteStampDefinitionTitle {
            get {
                return ResourceManager.GetString("DialogDeleteStampDefinitionTitle", resourceCulture);
            }
        }
        
        public static string DialogDeleteUserCaption {
            get {
                return ResourceManager.GetString("DialogDeleteUserCaption", resourceCulture);
            }
        }
        
        public static string DialogDocumentNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogDocumentNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogDocumentNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogDocumentNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogDoubleConfirmRemoveSelfFromProjectCaption {
            get {
                return ResourceManager.GetString("DialogDoubleConfirmRemoveSelfFromProjectCaption", resourceCulture);
            }
        }
        
        public static string DialogEditListNameTitle {
            get {
                return ResourceManager.GetString("DialogEditListNameTitle", resourceCulture);
            }
        }
        
        public static string DialogErrorProjectNotAvailableCaption {
            get {
                return ResourceManager.GetString("DialogErrorProjectNotAvailableCaption", resourceCulture);
            }
        }
        
        public static string DialogErrorProjectPartiallyAvailableCaption {
            get {
                return ResourceManager.GetString("DialogErrorProjectPartiallyAvailableCaption", resourceCulture);
            }
        }
        
        public static string DialogFailedToSave {
            get {
                return ResourceManager.GetString("DialogFailedToSave", resourceCulture);
            }
        }
        
        public static string DialogFeedbackSubmit {
            get {
                return ResourceManager.GetString("DialogFeedbackSubmit", resourceCulture);
            }
        }
        
        public static string DialogFeedbackSubmittedCaption {
            get {
                return ResourceManager.GetString("DialogFeedbackSubmittedCaption", resourceCulture);
            }
        }
        
        public static string DialogFeedbackSubmittedTitle {
            get {
                return ResourceManager.GetString("DialogFeedbackSubmittedTitle", resourceCulture);
            }
        }
        
        public static string DialogFeedbackTitle {
            get {
                return ResourceManager.GetString("DialogFeedbackTitle", resourceCulture);
            }
        }
        
        public static string DialogFieldReportDeletedTitle {
            get {
                return ResourceManager.GetString("DialogFieldReportDeletedTitle", resourceCulture);
            }
        }
        
        public static string DialogFieldReportSubmittedCaption {
            get {
                return ResourceManager.GetString("DialogFieldReportSubmittedCaption", resourceCulture);
            }
        }
        
        public static string DialogFieldReportSubmittedTitle {
            get {
                return ResourceManager.GetString("DialogFieldReportSubmittedTitle", resourceCulture);
            }
        }
        
        public static string DialogFileNotDownloadedCaption {
            get {
                return ResourceManager.GetString("DialogFileNotDownloadedCaption", resourceCulture);
            }
        }
        
        public static string DialogFileNotDownloadedTitle {
            get {
                return ResourceManager.GetString("DialogFileNotDownloadedTitle", resourceCulture);
            }
        }
        
        public static string DialogFileNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogFileNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogFileNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogFileNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogHyperlinkPickerListEmptyPlaceholder {
            get {
                return ResourceManager.GetString("DialogHyperlinkPickerListEmptyPlaceholder", resourceCulture);
            }
        }
        
        public static string DialogHyperlinkPickerSearchPlaceholderText {
            get {
                return ResourceManager.GetString("DialogHyperlinkPickerSearchPlaceholderText", resourceCulture);
            }
        }
        
        public static string DialogHyperlinkPickerTitle {
            get {
                return ResourceManager.GetString("DialogHyperlinkPickerTitle", resourceCulture);
            }
        }
        
        public static string DialogImportTasksErrorNetworkFailureCaption {
            get {
                return ResourceManager.GetString("DialogImportTasksErrorNetworkFailureCaption", resourceCulture);
            }
        }
        
        public static string DialogImportTasksErrorNetworkFailureTitle {
            get {
                return ResourceManager.GetString("DialogImportTasksErrorNetworkFailureTitle", resourceCulture);
            }
        }
        
        public static string DialogImportTasksErrorStillSyncingCaption {
            get {
                return ResourceManager.GetString("DialogImportTasksErrorStillSyncingCaption", resourceCulture);
            }
        }
        
        public static string DialogImportTasksErrorStillSyncingTitle {
            get {
                return ResourceManager.GetString("DialogImportTasksErrorStillSyncingTitle", resourceCulture);
            }
        }
        
        public static string DialogInsufficientPermissionAddAttachmentsCaption {
            get {
                return ResourceManager.GetString("DialogInsufficientPermissionAddAttachmentsCaption", resourceCulture);
            }
        }
        
        public static string DialogInsufficientPermissionAddIssuePhotosCaption {
            get {
                return ResourceManager.GetString("DialogInsufficientPermissionAddIssuePhotosCaption", resourceCulture);
            }
        }
        
        public static string DialogInsufficientPermissionAddMarkupPhotosCaption {
            get {
                return ResourceManager.GetString("DialogInsufficientPermissionAddMarkupPhotosCaption", resourceCulture);
            }
        }
        
        public static string DialogInsufficientPermissionAddSheetsCaption {
            get {
                return ResourceManager.GetString("DialogInsufficientPermissionAddSheetsCaption", resourceCulture);
            }
        }
        
        public static string DialogInsufficientPermissionAddUserCaption {
            get {
                return ResourceManager.GetString("DialogInsufficientPermissionAddUserCaption", resourceCulture);
            }
        }
        
        public static string DialogInviteUserCaption {
            get {
                return ResourceManager.GetString("DialogInviteUserCaption", resourceCulture);
            }
        }
        
        public static string DialogInviteUserInvalidCaption {
            get {
                return ResourceManager.GetString("DialogInviteUserInvalidCaption", resourceCulture);
            }
        }
        
        public static string DialogInviteUsersCaption {
            get {
                return ResourceManager.GetString("DialogInviteUsersCaption", resourceCulture);
            }
        }
        
        public static string DialogInviteUsersMultipleInvalidCaption {
            get {
                return ResourceManager.GetString("DialogInviteUsersMultipleInvalidCaption", resourceCulture);
            }
        }
        
        public static string DialogInviteUsersOneInvalidCaption {
            get {
                return ResourceManager.GetString("DialogInviteUsersOneInvalidCaption", resourceCulture);
            }
        }
        
        public static string DialogIssueNotDeletedCaption {
            get {
                return ResourceManager.GetString("DialogIssueNotDeletedCaption", resourceCulture);
            }
        }
        
        public static string DialogIssueNotDeletedTitle {
            get {
                return ResourceManager.GetString("DialogIssueNotDeletedTitle", resourceCulture);
            }
        }
        
        public static string DialogIssueNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogIssueNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogIssueNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogIssueNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogIssueReassignCaption {
            get {
                return ResourceManager.GetString("DialogIssueReassignCaption", resourceCulture);
            }
        }
        
        public static string DialogIssueReassignTitle {
            get {
                return ResourceManager.GetString("DialogIssueReassignTitle", resourceCulture);
            }
        }
        
        public static string DialogIssuesNotDeletedCaption {
            get {
                return ResourceManager.GetString("DialogIssuesNotDeletedCaption", resourceCulture);
            }
        }
        
        public static string DialogIssuesNotDeletedTitle {
            get {
                return ResourceManager.GetString("DialogIssuesNotDeletedTitle", resourceCulture);
            }
        }
        
        public static string DialogIssuesNotUpdatedCaption {
            get {
                return ResourceManager.GetString("DialogIssuesNotUpdatedCaption", resourceCulture);
            }
        }
        
        public static string DialogIssuesNotUpdatedTitle {
            get {
                return ResourceManager.GetString("DialogIssuesNotUpdatedTitle", resourceCulture);
            }
        }
        
        public static string DialogIssuesReassignCaption {
            get {
                return ResourceManager.GetString("DialogIssuesReassignCaption", resourceCulture);
            }
        }
        
        public static string DialogIssuesReassignTitle {
            get {
                return ResourceManager.GetString("DialogIssuesReassignTitle", resourceCulture);
            }
        }
        
        public static string DialogListNameExistsErrorMessage {
            get {
                return ResourceManager.GetString("DialogListNameExistsErrorMessage", resourceCulture);
            }
        }
        
        public static string DialogListNamePlaceholderText {
            get {
                return ResourceManager.GetString("DialogListNamePlaceholderText", resourceCulture);
            }
        }
        
        public static string DialogLocationNameExistsErrorMessage {
            get {
                return ResourceManager.GetString("DialogLocationNameExistsErrorMessage", resourceCulture);
            }
        }
        
        public static string DialogLocationNamePlaceholderText {
            get {
                return ResourceManager.GetString("DialogLocationNamePlaceholderText", resourceCulture);
            }
        }
        
        public static string DialogLogoutCaption {
            get {
                return ResourceManager.GetString("DialogLogoutCaption", resourceCulture);
            }
        }
        
        public static string DialogLogoutTitle {
            get {
                return ResourceManager.GetString("DialogLogoutTitle", resourceCulture);
            }
        }
        
        public static string DialogLogoutWithPendingUploadsCaption {
            get {
                return ResourceManager.GetString("DialogLogoutWithPendingUploadsCaption", resourceCulture);
            }
        }
        
        public static string DialogLogoutWithPendingUploadsTitle {
            get {
                return ResourceManager.GetString("DialogLogoutWithPendingUploadsTitle", resourceCulture);
            }
        }
        
        public static string DialogMaintenanceModeCaption {
            get {
                return ResourceManager.GetString("DialogMaintenanceModeCaption", resourceCulture);
            }
        }
        
        public static string DialogMaintenanceModeTitle {
            get {
                return ResourceManager.GetString("DialogMaintenanceModeTitle", resourceCulture);
            }
        }
        
        public static string DialogManualDownloadCaption {
            get {
                return ResourceManager.GetString("DialogManualDownloadCaption", resourceCulture);
            }
        }
        
        public static string DialogManualDownloadTitle {
            get {
                return ResourceManager.GetString("DialogManualDownloadTitle", resourceCulture);
            }
        }
        
        public static string DialogMentionUserOnPersonalIssueCaption {
            get {
                return ResourceManager.GetString("DialogMentionUserOnPersonalIssueCaption", resourceCulture);
            }
        }
        
        public static string DialogMentionUserOnPersonalIssueShortCaption {
            get {
                return ResourceManager.GetString("DialogMentionUserOnPersonalIssueShortCaption", resourceCulture);
            }
        }
        
        public static string DialogMentionUserOnPersonalIssueTitle {
            get {
                return ResourceManager.GetString("DialogMentionUserOnPersonalIssueTitle", resourceCulture);
            }
        }
        
        public static string DialogMoveTasksStampConfirmationCaption {
            get {
                return ResourceManager.GetString("DialogMoveTasksStampConfirmationCaption", resourceCulture);
            }
        }
        
        public static string DialogMoveTasksStampConfirmationTitle {
            get {
                return ResourceManager.GetString("DialogMoveTasksStampConfirmationTitle", resourceCulture);
            }
        }
        
        public static string DialogMoveTaskStampConfirmationCaption {
            get {
                return ResourceManager.GetString("DialogMoveTaskStampConfirmationCaption", resourceCulture);
            }
        }
        
        public static string DialogMoveTaskStampConfirmationTitle {
            get {
                return ResourceManager.GetString("DialogMoveTaskStampConfirmationTitle", resourceCulture);
            }
        }
        
        public static string DialogNoNetworkCaption {
            get {
                return ResourceManager.GetString("DialogNoNetworkCaption", resourceCulture);
            }
        }
        
        public static string DialogNoNetworkProjectNotAvailableCaption {
            get {
                return ResourceManager.GetString("DialogNoNetworkProjectNotAvailableCaption", resourceCulture);
            }
        }
        
        public static string DialogNoNetworkProjectPartiallyAvailableCaption {
            get {
                return ResourceManager.GetString("DialogNoNetworkProjectPartiallyAvailableCaption", resourceCulture);
            }
        }
        
        public static string DialogOverSheetLimitCaption {
            get {
                return ResourceManager.GetString("DialogOverSheetLimitCaption", resourceCulture);
            }
        }
        
        public static string DialogOverSheetLimitTitle {
            get {
                return ResourceManager.GetString("DialogOverSheetLimitTitle", resourceCulture);
            }
        }
        
        public static string DialogPermanentlyDeleteIssueCaption {
            get {
                return ResourceManager.GetString("DialogPermanentlyDeleteIssueCaption", resourceCulture);
            }
        }
        
        public static string DialogPermanentlyDeleteIssuesCaptionFormat {
            get {
                return ResourceManager.GetString("DialogPermanentlyDeleteIssuesCaptionFormat", resourceCulture);
            }
        }
        
        public static string DialogPermanentlyDeleteIssuesTitle {
            get {
                return ResourceManager.GetString("DialogPermanentlyDeleteIssuesTitle", resourceCulture);
            }
        }
        
        public static string DialogPermanentlyDeleteIssueTitle {
            get {
                return ResourceManager.GetString("DialogPermanentlyDeleteIssueTitle", resourceCulture);
            }
        }
        
        public static string DialogPhotoFailureCaption {
            get {
                return ResourceManager.GetString("DialogPhotoFailureCaption", resourceCulture);
            }
        }
        
        public static string DialogPhotoInvalidCaption {
            get {
                return ResourceManager.GetString("DialogPhotoInvalidCaption", resourceCulture);
            }
        }
        
        public static string DialogPhotosFailureCaption {
            get {
                return ResourceManager.GetString("DialogPhotosFailureCaption", resourceCulture);
            }
        }
        
        public static string DialogPhotosInvalidCaption {
            get {
                return ResourceManager.GetString("DialogPhotosInvalidCaption", resourceCulture);
            }
        }
        
        public static string DialogPhotosNotDownloadedText {
            get {
                return ResourceManager.GetString("DialogPhotosNotDownloadedText", resourceCulture);
            }
        }
        
        public static string DialogPhotosTooLargeCaption {
            get {
                return ResourceManager.GetString("DialogPhotosTooLargeCaption", resourceCulture);
            }
        }
        
        public static string DialogPhotoTooLargeCaption {
            get {
                return ResourceManager.GetString("DialogPhotoTooLargeCaption", resourceCulture);
            }
        }
        
        public static string DialogProjectItemNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogProjectItemNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogProjectItemNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogProjectItemNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogPublishTaskCaption {
            get {
                return ResourceManager.GetString("DialogPublishTaskCaption", resourceCulture);
            }
        }
        
        public static string DialogPublishTasksCaption {
            get {
                return ResourceManager.GetString("DialogPublishTasksCaption", resourceCulture);
            }
        }
        
        public static string DialogPublishTasksTitle {
            get {
                return ResourceManager.GetString("DialogPublishTasksTitle", resourceCulture);
            }
        }
        
        public static string DialogPublishTaskTitle {
            get {
                return ResourceManager.GetString("DialogPublishTaskTitle", resourceCulture);
            }
        }
        
        public static string DialogQuitWithPendingUploadsCaption {
            get {
                return ResourceManager.GetString("DialogQuitWithPendingUploadsCaption", resourceCulture);
            }
        }
        
        public static string DialogQuitWithPendingUploadsTitle {
            get {
                return ResourceManager.GetString("DialogQuitWithPendingUploadsTitle", resourceCulture);
            }
        }
        
        public static string DialogRecentDraftsCaption {
            get {
                return ResourceManager.GetString("DialogRecentDraftsCaption", resourceCulture);
            }
        }
        
        public static string DialogRecentDraftsTitle {
            get {
                return ResourceManager.GetString("DialogRecentDraftsTitle", resourceCulture);
            }
        }
        
        public static string DialogRecentFormDraftsCaption {
            get {
                return ResourceManager.GetString("DialogRecentFormDraftsCaption", resourceCulture);
            }
        }
        
        public static string DialogReferenceAddButtonTitlePlural {
            get {
                return ResourceManager.GetString("DialogReferenceAddButtonTitlePlural", resourceCulture);
            }
        }
        
        public static string DialogReferenceAddButtonTitleSingular {
            get {
                return ResourceManager.GetString("DialogReferenceAddButtonTitleSingular", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptyDefault {
            get {
                return ResourceManager.GetString("DialogReferenceEmptyDefault", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptyDocuments {
            get {
                return ResourceManager.GetString("DialogReferenceEmptyDocuments", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptyFiles {
            get {
                return ResourceManager.GetString("DialogReferenceEmptyFiles", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptyForms {
            get {
                return ResourceManager.GetString("DialogReferenceEmptyForms", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptyIssues {
            get {
                return ResourceManager.GetString("DialogReferenceEmptyIssues", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptyPhotos {
            get {
                return ResourceManager.GetString("DialogReferenceEmptyPhotos", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptySnapshots {
            get {
                return ResourceManager.GetString("DialogReferenceEmptySnapshots", resourceCulture);
            }
        }
        
        public static string DialogReferenceEmptyTasks {
            get {
                return ResourceManager.GetString("DialogReferenceEmptyTasks", resourceCulture);
            }
        }
        
        public static string DialogReferencePickerSearchPlaceholderText {
            get {
                return ResourceManager.GetString("DialogReferencePickerSearchPlaceholderText", resourceCulture);
            }
        }
        
        public static string DialogRemoveCurrentProjectFromDiskCaption {
            get {
                return ResourceManager.GetString("DialogRemoveCurrentProjectFromDiskCaption", resourceCulture);
            }
        }
        
        public static string DialogRemoveCurrentProjectFromDiskTitle {
            get {
                return ResourceManager.GetString("DialogRemoveCurrentProjectFromDiskTitle", resourceCulture);
            }
        }
        
        public static string DialogRemoveIssueCaption {
            get {
                return ResourceManager.GetString("DialogRemoveIssueCaption", resourceCulture);
            }
        }
        
        public static string DialogRemoveIssuesCaption {
            get {
                return ResourceManager.GetString("DialogRemoveIssuesCaption", resourceCulture);
            }
        }
        
        public static string DialogRemoveIssuesTitle {
            get {
                return ResourceManager.GetString("DialogRemoveIssuesTitle", resourceCulture);
            }
        }
        
        public static string DialogRemoveIssueTitle {
            get {
                return ResourceManager.GetString("DialogRemoveIssueTitle", resourceCulture);
            }
        }
        
        public static string DialogRemoveMeButton {
            get {
                return ResourceManager.GetString("DialogRemoveMeButton", resourceCulture);
            }
        }
        
        public static string DialogRemoveSelfFromProjectCaption {
            get {
                return ResourceManager.GetString("DialogRemoveSelfFromProjectCaption", resourceCulture);
            }
        }
        
        public static string DialogRemoveSelfFromProjectTitle {
            get {
                return ResourceManager.GetString("DialogRemoveSelfFromProjectTitle", resourceCulture);
            }
        }
        
        public static string DialogRemoveSelfTitle {
            get {
                return ResourceManager.GetString("DialogRemoveSelfTitle", resourceCulture);
            }
        }
        
        public static string DialogRemoveTaskStampConfirmationCaption {
            get {
                return ResourceManager.GetString("DialogRemoveTaskStampConfirmationCaption", resourceCulture);
            }
        }
        
        public static string DialogRemoveTaskStampConfirmationTitle {
            get {
                return ResourceManager.GetString("DialogRemoveTaskStampConfirmationTitle", resourceCulture);
            }
        }
        
        public static string DialogRemoveTaskStampsConfirmationCaption {
            get {
                return ResourceManager.GetString("DialogRemoveTaskStampsConfirmationCaption", resourceCulture);
            }
        }
        
        public static string DialogRemoveTaskStampsConfirmationTitle {
            get {
                return ResourceManager.GetString("DialogRemoveTaskStampsConfirmationTitle", resourceCulture);
            }
        }
        
        public static string DialogReportTooLargeCaption {
            get {
                return ResourceManager.GetString("DialogReportTooLargeCaption", resourceCulture);
            }
        }
        
        public static string DialogReportTooLargeTitle {
            get {
                return ResourceManager.GetString("DialogReportTooLargeTitle", resourceCulture);
            }
        }
        
        public static string DialogRfiReferencePickerTitle {
            get {
                return ResourceManager.GetString("DialogRfiReferencePickerTitle", resourceCulture);
            }
        }
        
        public static string DialogSearchByNameKeyword {
            get {
                return ResourceManager.GetString("DialogSearchByNameKeyword", resourceCulture);
            }
        }
        
        public static string DialogSearchByTemplateName {
            get {
                return ResourceManager.GetString("DialogSearchByTemplateName", resourceCulture);
            }
        }
        
        public static string DialogSelectMemberToUserGroupTitle {
            get {
                return ResourceManager.GetString("DialogSelectMemberToUserGroupTitle", resourceCulture);
            }
        }
        
        public static string DialogSheetCompareOtherSheetsGroup {
            get {
                return ResourceManager.GetString("DialogSheetCompareOtherSheetsGroup", resourceCulture);
            }
        }
        
        public static string DialogSheetComparePickerTitle {
            get {
                return ResourceManager.GetString("DialogSheetComparePickerTitle", resourceCulture);
            }
        }
        
        public static string DialogSheetCompareSelectedSheet {
            get {
                return ResourceManager.GetString("DialogSheetCompareSelectedSheet", resourceCulture);
            }
        }
        
        public static string DialogSheetCompareSheetListEmptyPlaceholder {
            get {
                return ResourceManager.GetString("DialogSheetCompareSheetListEmptyPlaceholder", resourceCulture);
            }
        }
        
        public static string DialogSheetCompareThisSheetGroup {
            get {
                return ResourceManager.GetString("DialogSheetCompareThisSheetGroup", resourceCulture);
            }
        }
        
        public static string DialogSheetNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogSheetNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogSheetNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogSheetNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogSnapshotEmailedCaption {
            get {
                return ResourceManager.GetString("DialogSnapshotEmailedCaption", resourceCulture);
            }
        }
        
        public static string DialogSnapshotEmailedTitle {
            get {
                return ResourceManager.GetString("DialogSnapshotEmailedTitle", resourceCulture);
            }
        }
        
        public static string DialogSnapshotNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogSnapshotNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogSnapshotNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogSnapshotNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogSnapshotSavedCaption {
            get {
                return ResourceManager.GetString("DialogSnapshotSavedCaption", resourceCulture);
            }
        }
        
        public static string DialogStartupErrorCaption {
            get {
                return ResourceManager.GetString("DialogStartupErrorCaption", resourceCulture);
            }
        }
        
        public static string DialogStartupErrorTitle {
            get {
                return ResourceManager.GetString("DialogStartupErrorTitle", resourceCulture);
            }
        }
        
        public static string DialogStopWatchingIssueCaption {
            get {
                return ResourceManager.GetString("DialogStopWatchingIssueCaption", resourceCulture);
            }
        }
        
        public static string DialogStopWatchingIssuesTitle {
            get {
                return ResourceManager.GetString("DialogStopWatchingIssuesTitle", resourceCulture);
            }
        }
        
        public static string DialogStopWatchingIssueTitle {
            get {
                return ResourceManager.GetString("DialogStopWatchingIssueTitle", resourceCulture);
            }
        }
        
        public static string DialogSupersededSheetCompareWithNewestVersion {
            get {
                return ResourceManager.GetString("DialogSupersededSheetCompareWithNewestVersion", resourceCulture);
            }
        }
        
        public static string DialogSupersededSheetTitle {
            get {
                return ResourceManager.GetString("DialogSupersededSheetTitle", resourceCulture);
            }
        }
        
        public static string DialogSupersededSheetViewNewestVersion {
            get {
                return ResourceManager.GetString("DialogSupersededSheetViewNewestVersion", resourceCulture);
            }
        }
        
        public static string DialogSwitchProjectCaption {
            get {
                return ResourceManager.GetString("DialogSwitchProjectCaption", resourceCulture);
            }
        }
        
        public static string DialogSwitchProjectTitle {
            get {
                return ResourceManager.GetString("DialogSwitchProjectTitle", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictChangesNotSharedCaption {
            get {
                return ResourceManager.GetString("DialogSyncConflictChangesNotSharedCaption", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictChangesNotSharedTitle {
            get {
                return ResourceManager.GetString("DialogSyncConflictChangesNotSharedTitle", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictEditsCaption {
            get {
                return ResourceManager.GetString("DialogSyncConflictEditsCaption", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictEditsTitle {
            get {
                return ResourceManager.GetString("DialogSyncConflictEditsTitle", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictLogoutCaption {
            get {
                return ResourceManager.GetString("DialogSyncConflictLogoutCaption", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictLogoutTitle {
            get {
                return ResourceManager.GetString("DialogSyncConflictLogoutTitle", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictOutdatedProjectCaption {
            get {
                return ResourceManager.GetString("DialogSyncConflictOutdatedProjectCaption", resourceCulture);
            }
        }
        
        public static string DialogSyncConflictOutdatedProjectTitle {
            get {
                return ResourceManager.GetString("DialogSyncConflictOutdatedProjectTitle", resourceCulture);
            }
        }
        
        public static string DialogTeamMemberNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogTeamMemberNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogTeamMemberNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogTeamMemberNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogThankYouForFeedbackCaption {
            get {
                return ResourceManager.GetString("DialogThankYouForFeedbackCaption", resourceCulture);
            }
        }
        
        public static string DialogTooManySnapshotsCaption {
            get {
                return ResourceManager.GetString("DialogTooManySnapshotsCaption", resourceCulture);
            }
        }
        
        public static string DialogTooManySnapshotsTitle {
            get {
                return ResourceManager.GetString("DialogTooManySnapshotsTitle", resourceCulture);
            }
        }
        
        public static string DialogTrialEndedCaption {
            get {
                return ResourceManager.GetString("DialogTrialEndedCaption", resourceCulture);
            }
        }
        
        public static string DialogTrialEndedPrimaryButton {
            get {
                return ResourceManager.GetString("DialogTrialEndedPrimaryButton", resourceCulture);
            }
        }
        
        public static string DialogTrialEndedSecondaryButton {
            get {
                return ResourceManager.GetString("DialogTrialEndedSecondaryButton", resourceCulture);
            }
        }
        
        public static string DialogTrialEndedTitle {
            get {
                return ResourceManager.GetString("DialogTrialEndedTitle", resourceCulture);
            }
        }
        
        public static string DialogTrialMoreInfoCaption {
            get {
                return ResourceManager.GetString("DialogTrialMoreInfoCaption", resourceCulture);
            }
        }
        
        public static string DialogTrialMoreInfoTitle {
            get {
                return ResourceManager.GetString("DialogTrialMoreInfoTitle", resourceCulture);
            }
        }
        
        public static string DialogUnlimitedTrialStartedCaption {
            get {
                return ResourceManager.GetString("DialogUnlimitedTrialStartedCaption", resourceCulture);
            }
        }
        
        public static string DialogUnlimitedTrialStartedTitle {
            get {
                return ResourceManager.GetString("DialogUnlimitedTrialStartedTitle", resourceCulture);
            }
        }
        
        public static string DialogUnpublishMarkupCausesRemovalCaption {
            get {
                return ResourceManager.GetString("DialogUnpublishMarkupCausesRemovalCaption", resourceCulture);
            }
        }
        
        public static string DialogUnpublishMarkupCausesRemovalTitle {
            get {
                return ResourceManager.GetString("DialogUnpublishMarkupCausesRemovalTitle", resourceCulture);
            }
        }
    }
}
