namespace DordeTor.Localization {
    public partial class Resources {
        
        public static string ComissioningTemplateType {
            get {
                return ResourceManager.GetString("ComissioningTemplateType", resourceCulture);
            }
        }
        
        public static string CommentPlaceholder {
            get {
                return ResourceManager.GetString("CommentPlaceholder", resourceCulture);
            }
        }
        
        public static string Comments {
            get {
                return ResourceManager.GetString("Comments", resourceCulture);
            }
        }
        
        public static string Compare {
            get {
                return ResourceManager.GetString("Compare", resourceCulture);
            }
        }
        
        public static string CompareSheets {
            get {
                return ResourceManager.GetString("CompareSheets", resourceCulture);
            }
        }
        
        public static string Concrete {
            get {
                return ResourceManager.GetString("Concrete", resourceCulture);
            }
        }
        
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteIssueCaption {
            get {
                return ResourceManager.GetString("ConfirmDeleteIssueCaption", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteIssueTitle {
            get {
                return ResourceManager.GetString("ConfirmDeleteIssueTitle", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteRootCauseCaption {
            get {
                return ResourceManager.GetString("ConfirmDeleteRootCauseCaption", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteRootCauseCategoryCaption {
            get {
                return ResourceManager.GetString("ConfirmDeleteRootCauseCategoryCaption", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteRootCauseCategoryTitle {
            get {
                return ResourceManager.GetString("ConfirmDeleteRootCauseCategoryTitle", resourceCulture);
            }
        }
        
        public static string ConfirmDeleteRootCauseTitle {
            get {
                return ResourceManager.GetString("ConfirmDeleteRootCauseTitle", resourceCulture);
            }
        }
        
        public static string ConfirmItemSave {
            get {
                return ResourceManager.GetString("ConfirmItemSave", resourceCulture);
            }
        }
        
        public static string ConfirmLeaveWithoutSaving {
            get {
                return ResourceManager.GetString("ConfirmLeaveWithoutSaving", resourceCulture);
            }
        }
        
        public static string ConfirmLeaveWithoutSavingTitle {
            get {
                return ResourceManager.GetString("ConfirmLeaveWithoutSavingTitle", resourceCulture);
            }
        }
        
        public static string ConfirmReAssignCaption {
            get {
                return ResourceManager.GetString("ConfirmReAssignCaption", resourceCulture);
            }
        }
        
        public static string ConfirmReAssignTitle {
            get {
                return ResourceManager.GetString("ConfirmReAssignTitle", resourceCulture);
            }
        }
        
        public static string ConfirmRemovalOfAttachments {
            get {
                return ResourceManager.GetString("ConfirmRemovalOfAttachments", resourceCulture);
            }
        }
        
        public static string ConfirmRemovalOfCameraReferenceBody {
            get {
                return ResourceManager.GetString("ConfirmRemovalOfCameraReferenceBody", resourceCulture);
            }
        }
        
        public static string ConfirmRemovalOfCameraReferenceTitle {
            get {
                return ResourceManager.GetString("ConfirmRemovalOfCameraReferenceTitle", resourceCulture);
            }
        }
        
        public static string ConfirmRemovalOfMarkupReferenceBody {
            get {
                return ResourceManager.GetString("ConfirmRemovalOfMarkupReferenceBody", resourceCulture);
            }
        }
        
        public static string ConfirmRemovalOfMarkupReferenceTitle {
            get {
                return ResourceManager.GetString("ConfirmRemovalOfMarkupReferenceTitle", resourceCulture);
            }
        }
        
        public static string ConfirmRemoveOfAttachment {
            get {
                return ResourceManager.GetString("ConfirmRemoveOfAttachment", resourceCulture);
            }
        }
        
        public static string ConfirmUnpublishIssueCaption {
            get {
                return ResourceManager.GetString("ConfirmUnpublishIssueCaption", resourceCulture);
            }
        }
        
        public static string ConfirmUnpublishIssueTitle {
            get {
                return ResourceManager.GetString("ConfirmUnpublishIssueTitle", resourceCulture);
            }
        }
        
        public static string Constructability {
            get {
                return ResourceManager.GetString("Constructability", resourceCulture);
            }
        }
        
        public static string ContactSupport {
            get {
                return ResourceManager.GetString("ContactSupport", resourceCulture);
            }
        }
        
        public static string ContactUs {
            get {
                return ResourceManager.GetString("ContactUs", resourceCulture);
            }
        }
        
        public static string ContextMenuOverlay {
            get {
                return ResourceManager.GetString("ContextMenuOverlay", resourceCulture);
            }
        }
        
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        public static string CopyLink {
            get {
                return ResourceManager.GetString("CopyLink", resourceCulture);
            }
        }
        
        public static string CopyPropertyName {
            get {
                return ResourceManager.GetString("CopyPropertyName", resourceCulture);
            }
        }
        
        public static string CopyPropertyValue {
            get {
                return ResourceManager.GetString("CopyPropertyValue", resourceCulture);
            }
        }
        
        public static string CopyReportDescription {
            get {
                return ResourceManager.GetString("CopyReportDescription", resourceCulture);
            }
        }
        
        public static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", resourceCulture);
            }
        }
        
        public static string CopyToClipboard {
            get {
                return ResourceManager.GetString("CopyToClipboard", resourceCulture);
            }
        }
        
        public static string CoReviewers {
            get {
                return ResourceManager.GetString("CoReviewers", resourceCulture);
            }
        }
        
        public static string CorrectSpreadsheetErrors {
            get {
                return ResourceManager.GetString("CorrectSpreadsheetErrors", resourceCulture);
            }
        }
        
        public static string CostAmountDollars {
            get {
                return ResourceManager.GetString("CostAmountDollars", resourceCulture);
            }
        }
        
        public static string CostImpact {
            get {
                return ResourceManager.GetString("CostImpact", resourceCulture);
            }
        }
        
        public static string CostImpactDollars {
            get {
                return ResourceManager.GetString("CostImpactDollars", resourceCulture);
            }
        }
        
        public static string CostImpactPlaceholder {
            get {
                return ResourceManager.GetString("CostImpactPlaceholder", resourceCulture);
            }
        }
        
        public static string CouldntDisplayReferencePlural {
            get {
                return ResourceManager.GetString("CouldntDisplayReferencePlural", resourceCulture);
            }
        }
        
        public static string CouldntDisplayReferencePluralToolTip {
            get {
                return ResourceManager.GetString("CouldntDisplayReferencePluralToolTip", resourceCulture);
            }
        }
        
        public static string CouldntDisplayReferenceSingular {
            get {
                return ResourceManager.GetString("CouldntDisplayReferenceSingular", resourceCulture);
            }
        }
        
        public static string CouldntDisplayReferenceSingularToolTip {
            get {
                return ResourceManager.GetString("CouldntDisplayReferenceSingularToolTip", resourceCulture);
            }
        }
        
        public static string CouldntGenerateExport {
            get {
                return ResourceManager.GetString("CouldntGenerateExport", resourceCulture);
            }
        }
        
        public static string CountOnThisSheetFormat {
            get {
                return ResourceManager.GetString("CountOnThisSheetFormat", resourceCulture);
            }
        }
        
        public static string CrashButtonIgnore {
            get {
                return ResourceManager.GetString("CrashButtonIgnore", resourceCulture);
            }
        }
        
        public static string CrashButtonReopen {
            get {
                return ResourceManager.GetString("CrashButtonReopen", resourceCulture);
            }
        }
        
        public static string CrashButtonReport {
            get {
                return ResourceManager.GetString("CrashButtonReport", resourceCulture);
            }
        }
        
        public static string CrashCaption {
            get {
                return ResourceManager.GetString("CrashCaption", resourceCulture);
            }
        }
        
        public static string CrashTitle {
            get {
                return ResourceManager.GetString("CrashTitle", resourceCulture);
            }
        }
        
        public static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        public static string CreateANewDraft {
            get {
                return ResourceManager.GetString("CreateANewDraft", resourceCulture);
            }
        }
        
        public static string CreateAnother {
            get {
                return ResourceManager.GetString("CreateAnother", resourceCulture);
            }
        }
        
        public static string CreateButton {
            get {
                return ResourceManager.GetString("CreateButton", resourceCulture);
            }
        }
        
        public static string Created {
            get {
                return ResourceManager.GetString("Created", resourceCulture);
            }
        }
        
        public static string CreatedAt {
            get {
                return ResourceManager.GetString("CreatedAt", resourceCulture);
            }
        }
        
        public static string CreateDateLongAgo {
            get {
                return ResourceManager.GetString("CreateDateLongAgo", resourceCulture);
            }
        }
        
        public static string CreateDateToday {
            get {
                return ResourceManager.GetString("CreateDateToday", resourceCulture);
            }
        }
        
        public static string CreateDateYesterday {
            get {
                return ResourceManager.GetString("CreateDateYesterday", resourceCulture);
            }
        }
        
        public static string CreatedBy {
            get {
                return ResourceManager.GetString("CreatedBy", resourceCulture);
            }
        }
        
        public static string CreatedByWithHeader {
            get {
                return ResourceManager.GetString("CreatedByWithHeader", resourceCulture);
            }
        }
        
        public static string CreatedDate {
            get {
                return ResourceManager.GetString("CreatedDate", resourceCulture);
            }
        }
        
        public static string CreatedOn {
            get {
                return ResourceManager.GetString("CreatedOn", resourceCulture);
            }
        }
        
        public static string CreateFolderDialogCaption {
            get {
                return ResourceManager.GetString("CreateFolderDialogCaption", resourceCulture);
            }
        }
        
        public static string CreateFolderDialogTitle {
            get {
                return ResourceManager.GetString("CreateFolderDialogTitle", resourceCulture);
            }
        }
        
        public static string CreateForm {
            get {
                return ResourceManager.GetString("CreateForm", resourceCulture);
            }
        }
        
        public static string CreateGroup {
            get {
                return ResourceManager.GetString("CreateGroup", resourceCulture);
            }
        }
        
        public static string CreateGroupErrorAlreadyExists {
            get {
                return ResourceManager.GetString("CreateGroupErrorAlreadyExists", resourceCulture);
            }
        }
        
        public static string CreateIssue {
            get {
                return ResourceManager.GetString("CreateIssue", resourceCulture);
            }
        }
        
        public static string CreateIssuePushQueueDescription {
            get {
                return ResourceManager.GetString("CreateIssuePushQueueDescription", resourceCulture);
            }
        }
        
        public static string CreateList {
            get {
                return ResourceManager.GetString("CreateList", resourceCulture);
            }
        }
        
        public static string CreateNewFolder {
            get {
                return ResourceManager.GetString("CreateNewFolder", resourceCulture);
            }
        }
        
        public static string CreateNewList {
            get {
                return ResourceManager.GetString("CreateNewList", resourceCulture);
            }
        }
        
        public static string CreateNewLocation {
            get {
                return ResourceManager.GetString("CreateNewLocation", resourceCulture);
            }
        }
        
        public static string CreatePhotoTag {
            get {
                return ResourceManager.GetString("CreatePhotoTag", resourceCulture);
            }
        }
        
        public static string CreateProject {
            get {
                return ResourceManager.GetString("CreateProject", resourceCulture);
            }
        }
        
        public static string CreateReport {
            get {
                return ResourceManager.GetString("CreateReport", resourceCulture);
            }
        }
        
        public static string CreateRootCause {
            get {
                return ResourceManager.GetString("CreateRootCause", resourceCulture);
            }
        }
        
        public static string CreateRootCauseCategory {
            get {
                return ResourceManager.GetString("CreateRootCauseCategory", resourceCulture);
            }
        }
        
        public static string CreateUserGroup {
            get {
                return ResourceManager.GetString("CreateUserGroup", resourceCulture);
            }
        }
        
        public static string CreateWorkflowRfiAsManagerText {
            get {
                return ResourceManager.GetString("CreateWorkflowRfiAsManagerText", resourceCulture);
            }
        }
        
        public static string CreateWorkflowRfiAsSubmitterText {
            get {
                return ResourceManager.GetString("CreateWorkflowRfiAsSubmitterText", resourceCulture);
            }
        }
        
        public static string CrossTool {
            get {
                return ResourceManager.GetString("CrossTool", resourceCulture);
            }
        }
        
        public static string Ctrl {
            get {
                return ResourceManager.GetString("Ctrl", resourceCulture);
            }
        }
        
        public static string CueSheetSearchNoText {
            get {
                return ResourceManager.GetString("CueSheetSearchNoText", resourceCulture);
            }
        }
        
        public static string CueTextAttachmentSearch {
            get {
                return ResourceManager.GetString("CueTextAttachmentSearch", resourceCulture);
            }
        }
        
        public static string CueTextFileSearch {
            get {
                return ResourceManager.GetString("CueTextFileSearch", resourceCulture);
            }
        }
        
        public static string CueTextIssueSearch {
            get {
                return ResourceManager.GetString("CueTextIssueSearch", resourceCulture);
            }
        }
        
        public static string CueTextPublishLogSearch {
            get {
                return ResourceManager.GetString("CueTextPublishLogSearch", resourceCulture);
            }
        }
        
        public static string CueTextRfiSearch {
            get {
                return ResourceManager.GetString("CueTextRfiSearch", resourceCulture);
            }
        }
        
        public static string CueTextSearchProjects {
            get {
                return ResourceManager.GetString("CueTextSearchProjects", resourceCulture);
            }
        }
        
        public static string CueTextSheetSearch {
            get {
                return ResourceManager.GetString("CueTextSheetSearch", resourceCulture);
            }
        }
        
        public static string CueTextSnapshotSearch {
            get {
                return ResourceManager.GetString("CueTextSnapshotSearch", resourceCulture);
            }
        }
        
        public static string CueWhatsNewSearch {
            get {
                return ResourceManager.GetString("CueWhatsNewSearch", resourceCulture);
            }
        }
        
        public static string Current {
            get {
                return ResourceManager.GetString("Current", resourceCulture);
            }
        }
        
        public static string CurrentlyOffline {
            get {
                return ResourceManager.GetString("CurrentlyOffline", resourceCulture);
            }
        }
        
        public static string CurrentUser {
            get {
                return ResourceManager.GetString("CurrentUser", resourceCulture);
            }
        }
        
        public static string Customize {
            get {
                return ResourceManager.GetString("Customize", resourceCulture);
            }
        }
        
        public static string CustomRange {
            get {
                return ResourceManager.GetString("CustomRange", resourceCulture);
            }
        }
        
        public static string DailyTemplateType {
            get {
                return ResourceManager.GetString("DailyTemplateType", resourceCulture);
            }
        }
        
        public static string DashSeparatedFormat {
            get {
                return ResourceManager.GetString("DashSeparatedFormat", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string DateAdded {
            get {
                return ResourceManager.GetString("DateAdded", resourceCulture);
            }
        }
        
        public static string DateClosed {
            get {
                return ResourceManager.GetString("DateClosed", resourceCulture);
            }
        }
        
        public static string DateModified {
            get {
                return ResourceManager.GetString("DateModified", resourceCulture);
            }
        }
        
        public static string DateTaken {
            get {
                return ResourceManager.GetString("DateTaken", resourceCulture);
            }
        }
        
        public static string DateTimeFormat {
            get {
                return ResourceManager.GetString("DateTimeFormat", resourceCulture);
            }
        }
        
        public static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        public static string DefaultAddRowLabel {
            get {
                return ResourceManager.GetString("DefaultAddRowLabel", resourceCulture);
            }
        }
        
        public static string DefaultExportFileName {
            get {
                return ResourceManager.GetString("DefaultExportFileName", resourceCulture);
            }
        }
        
        public static string DefaultManagerDescription {
            get {
                return ResourceManager.GetString("DefaultManagerDescription", resourceCulture);
            }
        }
        
        public static string DefaultManagerSubheader {
            get {
                return ResourceManager.GetString("DefaultManagerSubheader", resourceCulture);
            }
        }
        
        public static string DefaultPhotoReportPdfFileName {
            get {
                return ResourceManager.GetString("DefaultPhotoReportPdfFileName", resourceCulture);
            }
        }
        
        public static string DefaultReviewerDescription {
            get {
                return ResourceManager.GetString("DefaultReviewerDescription", resourceCulture);
            }
        }
        
        public static string DefaultReviewerSubheader {
            get {
                return ResourceManager.GetString("DefaultReviewerSubheader", resourceCulture);
            }
        }
        
        public static string DefaultReviewPeriodDescription {
            get {
                return ResourceManager.GetString("DefaultReviewPeriodDescription", resourceCulture);
            }
        }
        
        public static string DefaultReviewPeriodHeader {
            get {
                return ResourceManager.GetString("DefaultReviewPeriodHeader", resourceCulture);
            }
        }
        
        public static string DefaultReviewPeriodSubheader {
            get {
                return ResourceManager.GetString("DefaultReviewPeriodSubheader", resourceCulture);
            }
        }
        
        public static string DefaultRfisExportFilename {
            get {
                return ResourceManager.GetString("DefaultRfisExportFilename", resourceCulture);
            }
        }
        
        public static string DefaultRoles {
            get {
                return ResourceManager.GetString("DefaultRoles", resourceCulture);
            }
        }
        
        public static string DefaultTaskExportFilename {
            get {
                return ResourceManager.GetString("DefaultTaskExportFilename", resourceCulture);
            }
        }
        
        public static string DefaultWorkflowRfiDetailExportFileName {
            get {
                return ResourceManager.GetString("DefaultWorkflowRfiDetailExportFileName", resourceCulture);
            }
        }
        
        public static string DefaultWorkflowRfiLogExportFileName {
            get {
                return ResourceManager.GetString("DefaultWorkflowRfiLogExportFileName", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteAllX {
            get {
                return ResourceManager.GetString("DeleteAllX", resourceCulture);
            }
        }
        
        public static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        public static string DeletedOrInaccessibleTask {
            get {
                return ResourceManager.GetString("DeletedOrInaccessibleTask", resourceCulture);
            }
        }
        
        public static string DeletedSheet {
            get {
                return ResourceManager.GetString("DeletedSheet", resourceCulture);
            }
        }
        
        public static string DeletedTaskTitle {
            get {
                return ResourceManager.GetString("DeletedTaskTitle", resourceCulture);
            }
        }
        
        public static string DeleteFileReferenceFromForm {
            get {
                return ResourceManager.GetString("DeleteFileReferenceFromForm", resourceCulture);
            }
        }
        
        public static string DeleteForever {
            get {
                return ResourceManager.GetString("DeleteForever", resourceCulture);
            }
        }
        
        public static string DeleteFormReferenceFromForm {
            get {
                return ResourceManager.GetString("DeleteFormReferenceFromForm", resourceCulture);
            }
        }
        
        public static string DeleteIssue {
            get {
                return ResourceManager.GetString("DeleteIssue", resourceCulture);
            }
        }
        
        public static string DeleteIssuePushQueueDescription {
            get {
                return ResourceManager.GetString("DeleteIssuePushQueueDescription", resourceCulture);
            }
        }
        
        public static string DeleteList {
            get {
                return ResourceManager.GetString("DeleteList", resourceCulture);
            }
        }
        
        public static string DeleteMarkupTitle {
            get {
                return ResourceManager.GetString("DeleteMarkupTitle", resourceCulture);
            }
        }
        
        public static string DeletePhoto {
            get {
                return ResourceManager.GetString("DeletePhoto", resourceCulture);
            }
        }
        
        public static string DeletePhotoReferenceFromForm {
            get {
                return ResourceManager.GetString("DeletePhotoReferenceFromForm", resourceCulture);
            }
        }
        
        public static string DeleteSelected {
            get {
                return ResourceManager.GetString("DeleteSelected", resourceCulture);
            }
        }
        
        public static string DeleteUnknownReferenceFromForm {
            get {
                return ResourceManager.GetString("DeleteUnknownReferenceFromForm", resourceCulture);
            }
        }
        
        public static string DeleteUserGroup {
            get {
                return ResourceManager.GetString("DeleteUserGroup", resourceCulture);
            }
        }
        
        public static string Descending {
            get {
                return ResourceManager.GetString("Descending", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string DescriptionPlaceholder {
            get {
                return ResourceManager.GetString("DescriptionPlaceholder", resourceCulture);
            }
        }
        
        public static string Deselect {
            get {
                return ResourceManager.GetString("Deselect", resourceCulture);
            }
        }
        
        public static string DeselectAll {
            get {
                return ResourceManager.GetString("DeselectAll", resourceCulture);
            }
        }
        
        public static string DeselectMarkup {
            get {
                return ResourceManager.GetString("DeselectMarkup", resourceCulture);
            }
        }
        
        public static string DeselectTool {
            get {
                return ResourceManager.GetString("DeselectTool", resourceCulture);
            }
        }
        
        public static string DesignCoordination {
            get {
                return ResourceManager.GetString("DesignCoordination", resourceCulture);
            }
        }
        
        public static string Destination {
            get {
                return ResourceManager.GetString("Destination", resourceCulture);
            }
        }
        
        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        public static string DialogAboutSlogan {
            get {
                return ResourceManager.GetString("DialogAboutSlogan", resourceCulture);
            }
        }
        
        public static string DialogAboutTitle {
            get {
                return ResourceManager.GetString("DialogAboutTitle", resourceCulture);
            }
        }
        
        public static string DialogActionCannotBeUndoneCaption {
            get {
                return ResourceManager.GetString("DialogActionCannotBeUndoneCaption", resourceCulture);
            }
        }
        
        public static string DialogAppCloseCaption {
            get {
                return ResourceManager.GetString("DialogAppCloseCaption", resourceCulture);
            }
        }
        
        public static string DialogAppCloseDisplayWarning {
            get {
                return ResourceManager.GetString("DialogAppCloseDisplayWarning", resourceCulture);
            }
        }
        
        public static string DialogAttachmentInvalidCaption {
            get {
                return ResourceManager.GetString("DialogAttachmentInvalidCaption", resourceCulture);
            }
        }
        
        public static string DialogAttachmentNotDownloadedCaption {
            get {
                return ResourceManager.GetString("DialogAttachmentNotDownloadedCaption", resourceCulture);
            }
        }
        
        public static string DialogAttachmentNotDownloadedTitle {
            get {
                return ResourceManager.GetString("DialogAttachmentNotDownloadedTitle", resourceCulture);
            }
        }
        
        public static string DialogAttachmentsInvalidCaption {
            get {
                return ResourceManager.GetString("DialogAttachmentsInvalidCaption", resourceCulture);
            }
        }
        
        public static string DialogAttachmentsTooLargeCaption {
            get {
                return ResourceManager.GetString("DialogAttachmentsTooLargeCaption", resourceCulture);
            }
        }
        
        public static string DialogAttachmentTooLargeCaption {
            get {
                return ResourceManager.GetString("DialogAttachmentTooLargeCaption", resourceCulture);
            }
        }
        
        public static string DialogBatchEditIssuesCaption {
            get {
                return ResourceManager.GetString("DialogBatchEditIssuesCaption", resourceCulture);
            }
        }
        
        public static string DialogBatchEditIssuesTitle {
            get {
                return ResourceManager.GetString("DialogBatchEditIssuesTitle", resourceCulture);
            }
        }
        
        public static string DialogBimLoadErrorCaption {
            get {
                return ResourceManager.GetString("DialogBimLoadErrorCaption", resourceCulture);
            }
        }
        
        public static string DialogBimLoadErrorTitle {
            get {
                return ResourceManager.GetString("DialogBimLoadErrorTitle", resourceCulture);
            }
        }
        
        public static string DialogBuildOverSheetLimitCaption {
            get {
                return ResourceManager.GetString("DialogBuildOverSheetLimitCaption", resourceCulture);
            }
        }
        
        public static string DialogBuildTrialMoreInfoCaption {
            get {
                return ResourceManager.GetString("DialogBuildTrialMoreInfoCaption", resourceCulture);
            }
        }
        
        public static string DialogBuildTrialMoreInfoTitle {
            get {
                return ResourceManager.GetString("DialogBuildTrialMoreInfoTitle", resourceCulture);
            }
        }
        
        public static string DialogCameraErrorCaption {
            get {
                return ResourceManager.GetString("DialogCameraErrorCaption", resourceCulture);
            }
        }
        
        public static string DialogCameraErrorTitle {
            get {
                return ResourceManager.GetString("DialogCameraErrorTitle", resourceCulture);
            }
        }
        
        public static string DialogCannotDeletePermissionsCaption {
            get {
                return ResourceManager.GetString("DialogCannotDeletePermissionsCaption", resourceCulture);
            }
        }
        
        public static string DialogCannotDeletePermissionsTitle {
            get {
                return ResourceManager.GetString("DialogCannotDeletePermissionsTitle", resourceCulture);
            }
        }
        
        public static string DialogCannotPermanentlyDeleteIssuesPermissionsCaption {
            get {
                return ResourceManager.GetString("DialogCannotPermanentlyDeleteIssuesPermissionsCaption", resourceCulture);
            }
        }
        
        public static string DialogCannotRemoveIssuesPermissionsCaption {
            get {
                return ResourceManager.GetString("DialogCannotRemoveIssuesPermissionsCaption", resourceCulture);
            }
        }
        
        public static string DialogCannotUpdateMarkupLayersCaption {
            get {
                return ResourceManager.GetString("DialogCannotUpdateMarkupLayersCaption", resourceCulture);
            }
        }
        
        public static string DialogCannotUpdateMarkupLayersTitle {
            get {
                return ResourceManager.GetString("DialogCannotUpdateMarkupLayersTitle", resourceCulture);
            }
        }
        
        public static string DialogCommentNotFoundCaption {
            get {
                return ResourceManager.GetString("DialogCommentNotFoundCaption", resourceCulture);
            }
        }
        
        public static string DialogCommentNotFoundTitle {
            get {
                return ResourceManager.GetString("DialogCommentNotFoundTitle", resourceCulture);
            }
        }
        
        public static string DialogConfirmExitSheetAssociationCaption {
            get {
                return ResourceManager.GetString("DialogConfirmExitSheetAssociationCaption", resourceCulture);
            }
        }
        
        public static string DialogConfirmExitSheetAssociationTitle {
            get {
                return ResourceManager.GetString("DialogConfirmExitSheetAssociationTitle", resourceCulture);
            }
        }
        
        public static string DialogConfirmFieldReportRowDelete {
            get {
                return ResourceManager.GetString("DialogConfirmFieldReportRowDelete", resourceCulture);
            }
        }
        
        public static string DialogConfirmMultipleSnapshotDeleteTitle {
            get {
                return ResourceManager.GetString("DialogConfirmMultipleSnapshotDeleteTitle", resourceCulture);
            }
        }
        
        public static string DialogConfirmMultipleUsersDeleteTitle {
            get {
                return ResourceManager.GetString("DialogConfirmMultipleUsersDeleteTitle", resourceCulture);
            }
        }
        
        public static string DialogConfirmRfiDeleteCaption {
            get {
                return ResourceManager.GetString("DialogConfirmRfiDeleteCaption", resourceCulture);
            }
        }
        
        public static string DialogConfirmRfiDeleteTitle {
            get {
                return ResourceManager.GetString("DialogConfirmRfiDeleteTitle", resourceCulture);
            }
        }
        
        public static string DialogConfirmSnapshotDeleteTitle {
            get {
                return ResourceManager.GetString("DialogConfirmSnapshotDeleteTitle", resourceCulture);
            }
        }
        
        public static string DialogConfirmUserDeleteTitle {
            get {
                return ResourceManager.GetString("DialogConfirmUserDeleteTitle", resourceCulture);
            }
        }
        
        public static string DialogCopyFormDescription {
            get {
                return ResourceManager.GetString("DialogCopyFormDescription", resourceCulture);
            }
        }
        
        public static string DialogCopyFormTitle {
            get {
                return ResourceManager.GetString("DialogCopyFormTitle", resourceCulture);
            }
        }
        
        public static string DialogCopyMultipleStampPhotosCaption {
            get {
                return ResourceManager.GetString("DialogCopyMultipleStampPhotosCaption", resourceCulture);
            }
        }
        
        public static string DialogCopyMultipleStampPhotosTitle {
            get {
                return ResourceManager.GetString("DialogCopyMultipleStampPhotosTitle", resourceCulture);
            }
        }
        
        public static string DialogCopyReportDescription {
            get {
                return ResourceManager.GetString("DialogCopyReportDescription", resourceCulture);
            }
        }
        
        public static string DialogCopyReportTitle {
            get {
                return ResourceManager.GetString("DialogCopyReportTitle", resourceCulture);
            }
        }
        
        public static string DialogCopyStampPhotosCaption {
            get {
                return ResourceManager.GetString("DialogCopyStampPhotosCaption", resourceCulture);
            }
        }
        
        public static string DialogCopyStampPhotosTitle {
            get {
                return ResourceManager.GetString("DialogCopyStampPhotosTitle", resourceCulture);
            }
        }
        
        public static string DialogCorruptSettings {
            get {
                return ResourceManager.GetString("DialogCorruptSettings", resourceCulture);
            }
        }
        
        public static string DialogCorruptSettingsTitle {
            get {
                return ResourceManager.GetString("DialogCorruptSettingsTitle", resourceCulture);
            }
        }
        
        public static string DialogCouldNotCreateReportCaption {
            get {
                return ResourceManager.GetString("DialogCouldNotCreateReportCaption", resourceCulture);
            }
        }
        
        public static string DialogCouldNotCreateReportTitle {
            get {
                return ResourceManager.GetString("DialogCouldNotCreateReportTitle", resourceCulture);
            }
        }
        
        public static string DialogCouldNotSaveReportCaption {
            get {
                return ResourceManager.GetString("DialogCouldNotSaveReportCaption", resourceCulture);
            }
        }
        
        public static string DialogCouldNotSaveReportTitle {
            get {
                return ResourceManager.GetString("DialogCouldNotSaveReportTitle", resourceCulture);
            }
        }

        public static string DialogCreateRalnonoIssueTitle {
            get {
                return ResourceManager.GetString("DialogCreateRalnonoIssueTitle", resourceCulture);
            }
        }
        
        public static string DialogCreateIssueListTitle {
            get {
                return ResourceManager.GetString("DialogCreateIssueListTitle", resourceCulture);
            }
        }
        
        public static string DialogCreateReportImagesDownloadingCaption {
            get {
                return ResourceManager.GetString("DialogCreateReportImagesDownloadingCaption", resourceCulture);
            }
        }
        
        public static string DialogCreateReportImagesDownloadingOptional {
            get {
                return ResourceManager.GetString("DialogCreateReportImagesDownloadingOptional", resourceCulture);
            }
        }
        
        public static string DialogCreateReportImagesDownloadingPrimary {
            get {
                return ResourceManager.GetString("DialogCreateReportImagesDownloadingPrimary", resourceCulture);
            }
        }
        
        public static string DialogCreateReportImagesDownloadingTitle {
            get {
                return ResourceManager.GetString("DialogCreateReportImagesDownloadingTitle", resourceCulture);
            }
        }
        
        public static string DialogCreateRootCause {
            get {
                return ResourceManager.GetString("DialogCreateRootCause", resourceCulture);
            }
        }
        
        public static string DialogCreateRootCauseCategory {
            get {
                return ResourceManager.GetString("DialogCreateRootCauseCategory", resourceCulture);
            }
        }
        
        public static string DialogCreateTaskTitle {
            get {
                return ResourceManager.GetString("DialogCreateTaskTitle", resourceCulture);
            }
        }
        
        public static string DialogCreateUserGroupCaption {
            get {
                return ResourceManager.GetString("DialogCreateUserGroupCaption", resourceCulture);
            }
        }
    }
}
