namespace DordeTor.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string FieldReportEditableBySingular {
            get {
                return ResourceManager.GetString("FieldReportEditableBySingular", resourceCulture);
            }
        }
        
        public static string FieldReportEditedByMultiple {
            get {
                return ResourceManager.GetString("FieldReportEditedByMultiple", resourceCulture);
            }
        }
        
        public static string FieldReportEditedBySingular {
            get {
                return ResourceManager.GetString("FieldReportEditedBySingular", resourceCulture);
            }
        }
        
        public static string FieldReportExportDrawerTitle {
            get {
                return ResourceManager.GetString("FieldReportExportDrawerTitle", resourceCulture);
            }
        }
        
        public static string FieldReportExportPluralDrawerTitle {
            get {
                return ResourceManager.GetString("FieldReportExportPluralDrawerTitle", resourceCulture);
            }
        }
        
        public static string FieldReportExportProjectSyncingCaption {
            get {
                return ResourceManager.GetString("FieldReportExportProjectSyncingCaption", resourceCulture);
            }
        }
        
        public static string FieldReportExportProjectSyncingTitle {
            get {
                return ResourceManager.GetString("FieldReportExportProjectSyncingTitle", resourceCulture);
            }
        }
        
        public static string FieldReportExportXlsxMarketingAggregateHours {
            get {
                return ResourceManager.GetString("FieldReportExportXlsxMarketingAggregateHours", resourceCulture);
            }
        }
        
        public static string FieldReportExportXlsxMarketingCopyHeader {
            get {
                return ResourceManager.GetString("FieldReportExportXlsxMarketingCopyHeader", resourceCulture);
            }
        }
        
        public static string FieldReportExportXlsxMarketingReportDetails {
            get {
                return ResourceManager.GetString("FieldReportExportXlsxMarketingReportDetails", resourceCulture);
            }
        }
        
        public static string FieldReportExportXlsxMarketingWorklogItems {
            get {
                return ResourceManager.GetString("FieldReportExportXlsxMarketingWorklogItems", resourceCulture);
            }
        }
        
        public static string FieldReportPermissionManage {
            get {
                return ResourceManager.GetString("FieldReportPermissionManage", resourceCulture);
            }
        }
        
        public static string FieldReportPermissionReview {
            get {
                return ResourceManager.GetString("FieldReportPermissionReview", resourceCulture);
            }
        }
        
        public static string FieldReportPermissionSubmit {
            get {
                return ResourceManager.GetString("FieldReportPermissionSubmit", resourceCulture);
            }
        }
        
        public static string FieldReportReviewers {
            get {
                return ResourceManager.GetString("FieldReportReviewers", resourceCulture);
            }
        }
        
        public static string FieldReportReviewersTitle {
            get {
                return ResourceManager.GetString("FieldReportReviewersTitle", resourceCulture);
            }
        }
        
        public static string FieldReports {
            get {
                return ResourceManager.GetString("FieldReports", resourceCulture);
            }
        }
        
        public static string FieldReportsEmptyFolder {
            get {
                return ResourceManager.GetString("FieldReportsEmptyFolder", resourceCulture);
            }
        }
        
        public static string FieldReportsEmptyStateDescription {
            get {
                return ResourceManager.GetString("FieldReportsEmptyStateDescription", resourceCulture);
            }
        }
        
        public static string FieldReportsNoForms {
            get {
                return ResourceManager.GetString("FieldReportsNoForms", resourceCulture);
            }
        }
        
        public static string FieldReportsNoReports {
            get {
                return ResourceManager.GetString("FieldReportsNoReports", resourceCulture);
            }
        }
        
        public static string FieldReportsNotesPlaceholder {
            get {
                return ResourceManager.GetString("FieldReportsNotesPlaceholder", resourceCulture);
            }
        }
        
        public static string FieldReportsReportInfo {
            get {
                return ResourceManager.GetString("FieldReportsReportInfo", resourceCulture);
            }
        }
        
        public static string FieldReportStaplePackGenerateTitle {
            get {
                return ResourceManager.GetString("FieldReportStaplePackGenerateTitle", resourceCulture);
            }
        }
        
        public static string FieldReportsTotalRowText {
            get {
                return ResourceManager.GetString("FieldReportsTotalRowText", resourceCulture);
            }
        }
        
        public static string FieldReportSubmit {
            get {
                return ResourceManager.GetString("FieldReportSubmit", resourceCulture);
            }
        }
        
        public static string FieldReportSubmitReport {
            get {
                return ResourceManager.GetString("FieldReportSubmitReport", resourceCulture);
            }
        }
        
        public static string FieldReportSubmitReportCaption {
            get {
                return ResourceManager.GetString("FieldReportSubmitReportCaption", resourceCulture);
            }
        }
        
        public static string FieldReportSubmitted {
            get {
                return ResourceManager.GetString("FieldReportSubmitted", resourceCulture);
            }
        }
        
        public static string FieldReportVisibleBy {
            get {
                return ResourceManager.GetString("FieldReportVisibleBy", resourceCulture);
            }
        }
        
        public static string FieldReportVisibleByAssigneeDraftVisibility {
            get {
                return ResourceManager.GetString("FieldReportVisibleByAssigneeDraftVisibility", resourceCulture);
            }
        }
        
        public static string FieldReportVisibleByAssigneeNoDraftVisibility {
            get {
                return ResourceManager.GetString("FieldReportVisibleByAssigneeNoDraftVisibility", resourceCulture);
            }
        }
        
        public static string FieldReportVisibleByDeleted {
            get {
                return ResourceManager.GetString("FieldReportVisibleByDeleted", resourceCulture);
            }
        }
        
        public static string FieldReportVisibleToTitle {
            get {
                return ResourceManager.GetString("FieldReportVisibleToTitle", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string FileCantBeViewed {
            get {
                return ResourceManager.GetString("FileCantBeViewed", resourceCulture);
            }
        }
        
        public static string FileErrorDownloading {
            get {
                return ResourceManager.GetString("FileErrorDownloading", resourceCulture);
            }
        }
        
        public static string FileErrorFailed {
            get {
                return ResourceManager.GetString("FileErrorFailed", resourceCulture);
            }
        }
        
        public static string FileErrorFDX {
            get {
                return ResourceManager.GetString("FileErrorFDX", resourceCulture);
            }
        }
        
        public static string FileMenu {
            get {
                return ResourceManager.GetString("FileMenu", resourceCulture);
            }
        }
        
        public static string FileNameWithVersion {
            get {
                return ResourceManager.GetString("FileNameWithVersion", resourceCulture);
            }
        }
        
        public static string FileOnlyViewableOnline {
            get {
                return ResourceManager.GetString("FileOnlyViewableOnline", resourceCulture);
            }
        }
        
        public static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        public static string FilesPlaceholderCaption {
            get {
                return ResourceManager.GetString("FilesPlaceholderCaption", resourceCulture);
            }
        }
        
        public static string FilesPlaceholderTitle {
            get {
                return ResourceManager.GetString("FilesPlaceholderTitle", resourceCulture);
            }
        }
        
        public static string FileSuccessfullyUploaded {
            get {
                return ResourceManager.GetString("FileSuccessfullyUploaded", resourceCulture);
            }
        }
        
        public static string FilesWithCountFormat {
            get {
                return ResourceManager.GetString("FilesWithCountFormat", resourceCulture);
            }
        }
        
        public static string FileUploading {
            get {
                return ResourceManager.GetString("FileUploading", resourceCulture);
            }
        }
        
        public static string FillColor {
            get {
                return ResourceManager.GetString("FillColor", resourceCulture);
            }
        }
        
        public static string FilterBmp {
            get {
                return ResourceManager.GetString("FilterBmp", resourceCulture);
            }
        }
        
        public static string FilterButtonText {
            get {
                return ResourceManager.GetString("FilterButtonText", resourceCulture);
            }
        }
        
        public static string FilterCsv {
            get {
                return ResourceManager.GetString("FilterCsv", resourceCulture);
            }
        }
        
        public static string FilterCurrentSet {
            get {
                return ResourceManager.GetString("FilterCurrentSet", resourceCulture);
            }
        }
        
        public static string FilterDocx {
            get {
                return ResourceManager.GetString("FilterDocx", resourceCulture);
            }
        }
        
        public static string FilteredAllFormat {
            get {
                return ResourceManager.GetString("FilteredAllFormat", resourceCulture);
            }
        }
        
        public static string FilterJpg {
            get {
                return ResourceManager.GetString("FilterJpg", resourceCulture);
            }
        }
        
        public static string FilterMp4 {
            get {
                return ResourceManager.GetString("FilterMp4", resourceCulture);
            }
        }
        
        public static string FilterNoLayer {
            get {
                return ResourceManager.GetString("FilterNoLayer", resourceCulture);
            }
        }
        
        public static string FilterPdf {
            get {
                return ResourceManager.GetString("FilterPdf", resourceCulture);
            }
        }
        
        public static string FilterPng {
            get {
                return ResourceManager.GetString("FilterPng", resourceCulture);
            }
        }
        
        public static string FilterRfisTitle {
            get {
                return ResourceManager.GetString("FilterRfisTitle", resourceCulture);
            }
        }
        
        public static string Filters {
            get {
                return ResourceManager.GetString("Filters", resourceCulture);
            }
        }
        
        public static string FilterTiff {
            get {
                return ResourceManager.GetString("FilterTiff", resourceCulture);
            }
        }
        
        public static string FilterXlsx {
            get {
                return ResourceManager.GetString("FilterXlsx", resourceCulture);
            }
        }
        
        public static string FilterXps {
            get {
                return ResourceManager.GetString("FilterXps", resourceCulture);
            }
        }
        
        public static string FilterZip {
            get {
                return ResourceManager.GetString("FilterZip", resourceCulture);
            }
        }
        
        public static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }
        
        public static string FireProtection {
            get {
                return ResourceManager.GetString("FireProtection", resourceCulture);
            }
        }
        
        public static string FitToWindow {
            get {
                return ResourceManager.GetString("FitToWindow", resourceCulture);
            }
        }
        
        public static string FolderTreeSeparator {
            get {
                return ResourceManager.GetString("FolderTreeSeparator", resourceCulture);
            }
        }
        
        public static string Form {
            get {
                return ResourceManager.GetString("Form", resourceCulture);
            }
        }
        
        public static string FormArchived {
            get {
                return ResourceManager.GetString("FormArchived", resourceCulture);
            }
        }
        
        public static string FormCapitalized {
            get {
                return ResourceManager.GetString("FormCapitalized", resourceCulture);
            }
        }
        
        public static string FormClosingConfirmation {
            get {
                return ResourceManager.GetString("FormClosingConfirmation", resourceCulture);
            }
        }
        
        public static string FormConfirmArchive {
            get {
                return ResourceManager.GetString("FormConfirmArchive", resourceCulture);
            }
        }
        
        public static string FormConfirmArchiveCaption {
            get {
                return ResourceManager.GetString("FormConfirmArchiveCaption", resourceCulture);
            }
        }
        
        public static string FormCopied {
            get {
                return ResourceManager.GetString("FormCopied", resourceCulture);
            }
        }
        
        public static string FormDate {
            get {
                return ResourceManager.GetString("FormDate", resourceCulture);
            }
        }
        
        public static string FormDeleteConfirmCaption {
            get {
                return ResourceManager.GetString("FormDeleteConfirmCaption", resourceCulture);
            }
        }
        
        public static string FormDeleted {
            get {
                return ResourceManager.GetString("FormDeleted", resourceCulture);
            }
        }
        
        public static string FormEditedByMultiple {
            get {
                return ResourceManager.GetString("FormEditedByMultiple", resourceCulture);
            }
        }
        
        public static string FormEditedBySingular {
            get {
                return ResourceManager.GetString("FormEditedBySingular", resourceCulture);
            }
        }
        
        public static string FormerMember {
            get {
                return ResourceManager.GetString("FormerMember", resourceCulture);
            }
        }
        
        public static string FormExportDrawerTitle {
            get {
                return ResourceManager.GetString("FormExportDrawerTitle", resourceCulture);
            }
        }
        
        public static string FormExportPluralDrawerTitle {
            get {
                return ResourceManager.GetString("FormExportPluralDrawerTitle", resourceCulture);
            }
        }
        
        public static string FormExportXlsxMarketingReportDetails {
            get {
                return ResourceManager.GetString("FormExportXlsxMarketingReportDetails", resourceCulture);
            }
        }
        
        public static string FormInfo {
            get {
                return ResourceManager.GetString("FormInfo", resourceCulture);
            }
        }
        
        public static string FormItemLevelReferencesMessageFormat {
            get {
                return ResourceManager.GetString("FormItemLevelReferencesMessageFormat", resourceCulture);
            }
        }
        
        public static string FormQuestionRequiredReference {
            get {
                return ResourceManager.GetString("FormQuestionRequiredReference", resourceCulture);
            }
        }
        
        public static string FormQuestionSuggestedReference {
            get {
                return ResourceManager.GetString("FormQuestionSuggestedReference", resourceCulture);
            }
        }
        
        public static string FormReviewers {
            get {
                return ResourceManager.GetString("FormReviewers", resourceCulture);
            }
        }
        
        public static string Forms {
            get {
                return ResourceManager.GetString("Forms", resourceCulture);
            }
        }
        
        public static string FormsEmptyStateDescription {
            get {
                return ResourceManager.GetString("FormsEmptyStateDescription", resourceCulture);
            }
        }
        
        public static string FormsNotesPlaceholder {
            get {
                return ResourceManager.GetString("FormsNotesPlaceholder", resourceCulture);
            }
        }
        
        public static string FormSubmitForm {
            get {
                return ResourceManager.GetString("FormSubmitForm", resourceCulture);
            }
        }
        
        public static string FormSubmitFormCaption {
            get {
                return ResourceManager.GetString("FormSubmitFormCaption", resourceCulture);
            }
        }
        
        public static string FormSubmitted {
            get {
                return ResourceManager.GetString("FormSubmitted", resourceCulture);
            }
        }
        
        public static string FormsWithCountFormat {
            get {
                return ResourceManager.GetString("FormsWithCountFormat", resourceCulture);
            }
        }
        
        public static string FormType {
            get {
                return ResourceManager.GetString("FormType", resourceCulture);
            }
        }
        
        public static string FormVisibleByAssigneeNoDraftVisibility {
            get {
                return ResourceManager.GetString("FormVisibleByAssigneeNoDraftVisibility", resourceCulture);
            }
        }
        
        public static string FoundInSheet {
            get {
                return ResourceManager.GetString("FoundInSheet", resourceCulture);
            }
        }
        
        public static string FoundInSheetName {
            get {
                return ResourceManager.GetString("FoundInSheetName", resourceCulture);
            }
        }
        
        public static string FreeformRulerTool {
            get {
                return ResourceManager.GetString("FreeformRulerTool", resourceCulture);
            }
        }
        
        public static string FreeTrial {
            get {
                return ResourceManager.GetString("FreeTrial", resourceCulture);
            }
        }
        
        public static string FreeTrialOneDayRemaining {
            get {
                return ResourceManager.GetString("FreeTrialOneDayRemaining", resourceCulture);
            }
        }
        
        public static string FreeTrialXDaysRemaining {
            get {
                return ResourceManager.GetString("FreeTrialXDaysRemaining", resourceCulture);
            }
        }
        
        public static string FullScreenMode {
            get {
                return ResourceManager.GetString("FullScreenMode", resourceCulture);
            }
        }
        
        public static string FullScreenShortcut {
            get {
                return ResourceManager.GetString("FullScreenShortcut", resourceCulture);
            }
        }
        
        public static string FullSize {
            get {
                return ResourceManager.GetString("FullSize", resourceCulture);
            }
        }
        
        public static string GalleryItem {
            get {
                return ResourceManager.GetString("GalleryItem", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string GeneratePdf {
            get {
                return ResourceManager.GetString("GeneratePdf", resourceCulture);
            }
        }
        
        public static string GenerateReport {
            get {
                return ResourceManager.GetString("GenerateReport", resourceCulture);
            }
        }
        
        public static string GeneratingExport {
            get {
                return ResourceManager.GetString("GeneratingExport", resourceCulture);
            }
        }
        
        public static string GGRfiAnsweredApproved {
            get {
                return ResourceManager.GetString("GGRfiAnsweredApproved", resourceCulture);
            }
        }
        
        public static string GGRfiAnsweredRejected {
            get {
                return ResourceManager.GetString("GGRfiAnsweredRejected", resourceCulture);
            }
        }
        
        public static string GGRfiBallInCourt {
            get {
                return ResourceManager.GetString("GGRfiBallInCourt", resourceCulture);
            }
        }
        
        public static string GGRfiCloseAndDistribute {
            get {
                return ResourceManager.GetString("GGRfiCloseAndDistribute", resourceCulture);
            }
        }
        
        public static string GGRfiClosedAndDistributed {
            get {
                return ResourceManager.GetString("GGRfiClosedAndDistributed", resourceCulture);
            }
        }
        
        public static string GGRfiClosedBolded {
            get {
                return ResourceManager.GetString("GGRfiClosedBolded", resourceCulture);
            }
        }
        
        public static string GGRfiCloseRfi {
            get {
                return ResourceManager.GetString("GGRfiCloseRfi", resourceCulture);
            }
        }
        
        public static string GGRfiComboboxSearchNotFound {
            get {
                return ResourceManager.GetString("GGRfiComboboxSearchNotFound", resourceCulture);
            }
        }
        
        public static string GGRfiCreator {
            get {
                return ResourceManager.GetString("GGRfiCreator", resourceCulture);
            }
        }
        
        public static string GGRfiCreatorBolded {
            get {
                return ResourceManager.GetString("GGRfiCreatorBolded", resourceCulture);
            }
        }
        
        public static string GGRfiDueBolded {
            get {
                return ResourceManager.GetString("GGRfiDueBolded", resourceCulture);
            }
        }
        
        public static string GGRfiFilterEmptyStateDescription {
            get {
                return ResourceManager.GetString("GGRfiFilterEmptyStateDescription", resourceCulture);
            }
        }
        
        public static string GGRfiFilterEmptyStateTitle {
            get {
                return ResourceManager.GetString("GGRfiFilterEmptyStateTitle", resourceCulture);
            }
        }
        
        public static string GGRfiForwardToReviewer2 {
            get {
                return ResourceManager.GetString("GGRfiForwardToReviewer2", resourceCulture);
            }
        }
        
        public static string GGRfiIncomleteWorkflowConfig {
            get {
                return ResourceManager.GetString("GGRfiIncomleteWorkflowConfig", resourceCulture);
            }
        }
        
        public static string GGRfiManagerBolded {
            get {
                return ResourceManager.GetString("GGRfiManagerBolded", resourceCulture);
            }
        }
        
        public static string GGRfiProjectEmptyStateDescription {
            get {
                return ResourceManager.GetString("GGRfiProjectEmptyStateDescription", resourceCulture);
            }
        }
        
        public static string GGRfiProjectEmptyStateTitle {
            get {
                return ResourceManager.GetString("GGRfiProjectEmptyStateTitle", resourceCulture);
            }
        }
        
        public static string GGRfiReopen {
            get {
                return ResourceManager.GetString("GGRfiReopen", resourceCulture);
            }
        }
        
        public static string GGRfiRequestOperationDescription {
            get {
                return ResourceManager.GetString("GGRfiRequestOperationDescription", resourceCulture);
            }
        }
        
        public static string GGRfiReturnToReviewer {
            get {
                return ResourceManager.GetString("GGRfiReturnToReviewer", resourceCulture);
            }
        }
        
        public static string GGRfiReturnToReviewer2 {
            get {
                return ResourceManager.GetString("GGRfiReturnToReviewer2", resourceCulture);
            }
        }
        
        public static string GGRfiReviewerBolded {
            get {
                return ResourceManager.GetString("GGRfiReviewerBolded", resourceCulture);
            }
        }
        
        public static string GGRfiStatusAnswered {
            get {
                return ResourceManager.GetString("GGRfiStatusAnswered", resourceCulture);
            }
        }
        
        public static string GGRfiStatusClosed {
            get {
                return ResourceManager.GetString("GGRfiStatusClosed", resourceCulture);
            }
        }
        
        public static string GGRfiStatusInReview {
            get {
                return ResourceManager.GetString("GGRfiStatusInReview", resourceCulture);
            }
        }
        
        public static string GGRfiStatusOpen {
            get {
                return ResourceManager.GetString("GGRfiStatusOpen", resourceCulture);
            }
        }
        
        public static string GGRfiStatusOpenForManager {
            get {
                return ResourceManager.GetString("GGRfiStatusOpenForManager", resourceCulture);
            }
        }
        
        public static string GGRfiStatusOpenForReviewer {
            get {
                return ResourceManager.GetString("GGRfiStatusOpenForReviewer", resourceCulture);
            }
        }
        
        public static string GGRfiStatusOpenForReviewer1 {
            get {
                return ResourceManager.GetString("GGRfiStatusOpenForReviewer1", resourceCulture);
            }
        }
        
        public static string GGRfiStatusRejected {
            get {
                return ResourceManager.GetString("GGRfiStatusRejected", resourceCulture);
            }
        }
        
        public static string GGRfiStatusWaitingForSubmission {
            get {
                return ResourceManager.GetString("GGRfiStatusWaitingForSubmission", resourceCulture);
            }
        }
        
        public static string GGRfiSubmitOfficialResponse {
            get {
                return ResourceManager.GetString("GGRfiSubmitOfficialResponse", resourceCulture);
            }
        }
        
        public static string GGRfiSubmitToManager {
            get {
                return ResourceManager.GetString("GGRfiSubmitToManager", resourceCulture);
            }
        }
        
        public static string GGRfiSubmitToReviewer {
            get {
                return ResourceManager.GetString("GGRfiSubmitToReviewer", resourceCulture);
            }
        }
        
        public static string GGRfiToastAnswerSentToManager {
            get {
                return ResourceManager.GetString("GGRfiToastAnswerSentToManager", resourceCulture);
            }
        }
        
        public static string GGRfiToastAnswerSentToReviewer1 {
            get {
                return ResourceManager.GetString("GGRfiToastAnswerSentToReviewer1", resourceCulture);
            }
        }
        
        public static string GGRfiToastClosedAndDirstribute {
            get {
                return ResourceManager.GetString("GGRfiToastClosedAndDirstribute", resourceCulture);
            }
        }
        
        public static string GGRfiToastForwardedToReviewer2 {
            get {
                return ResourceManager.GetString("GGRfiToastForwardedToReviewer2", resourceCulture);
            }
        }
        
        public static string GGRfiToastReopened {
            get {
                return ResourceManager.GetString("GGRfiToastReopened", resourceCulture);
            }
        }
        
        public static string GGRfiToastSubmittedToManager {
            get {
                return ResourceManager.GetString("GGRfiToastSubmittedToManager", resourceCulture);
            }
        }
        
        public static string GGRfiToastSubmittedToReviewer {
            get {
                return ResourceManager.GetString("GGRfiToastSubmittedToReviewer", resourceCulture);
            }
        }
        
        public static string GGRfiVoidedByBolded {
            get {
                return ResourceManager.GetString("GGRfiVoidedByBolded", resourceCulture);
            }
        }
        
        public static string GoToSheet {
            get {
                return ResourceManager.GetString("GoToSheet", resourceCulture);
            }
        }
        
        public static string GPSLocationLabel {
            get {
                return ResourceManager.GetString("GPSLocationLabel", resourceCulture);
            }
        }
        
        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        public static string GuestLicenseRestrictions {
            get {
                return ResourceManager.GetString("GuestLicenseRestrictions", resourceCulture);
            }
        }
        
        public static string GuestLicenseString {
            get {
                return ResourceManager.GetString("GuestLicenseString", resourceCulture);
            }
        }
        
        public static string H {
            get {
                return ResourceManager.GetString("H", resourceCulture);
            }
        }
        
        public static string HasCostImpact {
            get {
                return ResourceManager.GetString("HasCostImpact", resourceCulture);
            }
        }
        
        public static string HasScheduleImpact {
            get {
                return ResourceManager.GetString("HasScheduleImpact", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string HelpMenuHeader {
            get {
                return ResourceManager.GetString("HelpMenuHeader", resourceCulture);
            }
        }
        
        public static string HideEverything {
            get {
                return ResourceManager.GetString("HideEverything", resourceCulture);
            }
        }
        
        public static string HideEverythingToggle {
            get {
                return ResourceManager.GetString("HideEverythingToggle", resourceCulture);
            }
        }
        
        public static string HideRFIFieldReportText {
            get {
                return ResourceManager.GetString("HideRFIFieldReportText", resourceCulture);
            }
        }
        
        public static string High {
            get {
                return ResourceManager.GetString("High", resourceCulture);
            }
        }
        
        public static string HighestToLowest {
            get {
                return ResourceManager.GetString("HighestToLowest", resourceCulture);
            }
        }
        
        public static string HighlighterTool {
            get {
                return ResourceManager.GetString("HighlighterTool", resourceCulture);
            }
        }
        
        public static string History {
            get {
                return ResourceManager.GetString("History", resourceCulture);
            }
        }
        
        public static string Home {
            get {
                return ResourceManager.GetString("Home", resourceCulture);
            }
        }
        
        public static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        public static string HourlyWeatherTemperatureText {
            get {
                return ResourceManager.GetString("HourlyWeatherTemperatureText", resourceCulture);
            }
        }
        
        public static string Hours {
            get {
                return ResourceManager.GetString("Hours", resourceCulture);
            }
        }
        
        public static string HyperlinkPickerSearchAllOption {
            get {
                return ResourceManager.GetString("HyperlinkPickerSearchAllOption", resourceCulture);
            }
        }
        
        public static string HyperLinkTool {
            get {
                return ResourceManager.GetString("HyperLinkTool", resourceCulture);
            }
        }
        
        public static string I {
            get {
                return ResourceManager.GetString("I", resourceCulture);
            }
        }
        
        public static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        public static string Ignore {
            get {
                return ResourceManager.GetString("Ignore", resourceCulture);
            }
        }
        
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        public static string ImportTasks {
            get {
                return ResourceManager.GetString("ImportTasks", resourceCulture);
            }
        }
        
        public static string ImportTasksCaptionFormat {
            get {
                return ResourceManager.GetString("ImportTasksCaptionFormat", resourceCulture);
            }
        }
        
        public static string ImportTasksErrorSupportPluralFormat {
            get {
                return ResourceManager.GetString("ImportTasksErrorSupportPluralFormat", resourceCulture);
            }
        }
        
        public static string ImportTasksErrorSupportSingleFormat {
            get {
                return ResourceManager.GetString("ImportTasksErrorSupportSingleFormat", resourceCulture);
            }
        }
        
        public static string ImportTasksFeatureTipText {
            get {
                return ResourceManager.GetString("ImportTasksFeatureTipText", resourceCulture);
            }
        }
        
        public static string ImportTasksSuccessFormat {
            get {
                return ResourceManager.GetString("ImportTasksSuccessFormat", resourceCulture);
            }
        }
        
        public static string ImportTasksThisWillTakeSeveralMinutes {
            get {
                return ResourceManager.GetString("ImportTasksThisWillTakeSeveralMinutes", resourceCulture);
            }
        }
        
        public static string ImportTasksUploadErrorCannotUpload {
            get {
                return ResourceManager.GetString("ImportTasksUploadErrorCannotUpload", resourceCulture);
            }
        }
        
        public static string ImportTasksUploadFileErrorFormat {
            get {
                return ResourceManager.GetString("ImportTasksUploadFileErrorFormat", resourceCulture);
            }
        }
        
        public static string ImportTasksUploadS3ErrorFormat {
            get {
                return ResourceManager.GetString("ImportTasksUploadS3ErrorFormat", resourceCulture);
            }
        }
        
        public static string Inactive {
            get {
                return ResourceManager.GetString("Inactive", resourceCulture);
            }
        }
        
        public static string Include {
            get {
                return ResourceManager.GetString("Include", resourceCulture);
            }
        }
        
        public static string IncludeComments {
            get {
                return ResourceManager.GetString("IncludeComments", resourceCulture);
            }
        }
        
        public static string IncludeDocuments {
            get {
                return ResourceManager.GetString("IncludeDocuments", resourceCulture);
            }
        }
        
        public static string IncludeInExport {
            get {
                return ResourceManager.GetString("IncludeInExport", resourceCulture);
            }
        }
        
        public static string IncludePhotos {
            get {
                return ResourceManager.GetString("IncludePhotos", resourceCulture);
            }
        }
        
        public static string IncludeSnapshots {
            get {
                return ResourceManager.GetString("IncludeSnapshots", resourceCulture);
            }
        }
        
        public static string IncludeWhenSharing {
            get {
                return ResourceManager.GetString("IncludeWhenSharing", resourceCulture);
            }
        }
        
        public static string Info {
            get {
                return ResourceManager.GetString("Info", resourceCulture);
            }
        }
        
        public static string InfoNotFound {
            get {
                return ResourceManager.GetString("InfoNotFound", resourceCulture);
            }
        }
        
        public static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        public static string Install {
            get {
                return ResourceManager.GetString("Install", resourceCulture);
            }
        }
        
        public static string InstallUpdateButtonText {
            get {
                return ResourceManager.GetString("InstallUpdateButtonText", resourceCulture);
            }
        }
        
        public static string InteriorFinishes {
            get {
                return ResourceManager.GetString("InteriorFinishes", resourceCulture);
            }
        }
        
        public static string InThisFolder {
            get {
                return ResourceManager.GetString("InThisFolder", resourceCulture);
            }
        }
        
        public static string IntroducedInVersion {
            get {
                return ResourceManager.GetString("IntroducedInVersion", resourceCulture);
            }
        }
        
        public static string InvalidEmailAddress {
            get {
                return ResourceManager.GetString("InvalidEmailAddress", resourceCulture);
            }
        }
        
        public static string InvalidFoldername {
            get {
                return ResourceManager.GetString("InvalidFoldername", resourceCulture);
            }
        }
        
        public static string InvalidInstallLocationCaption {
            get {
                return ResourceManager.GetString("InvalidInstallLocationCaption", resourceCulture);
            }
        }
        
        public static string InvalidInstallLocationTitle {
            get {
                return ResourceManager.GetString("InvalidInstallLocationTitle", resourceCulture);
            }
        }
        
        public static string InvalidReviewPeriod {
            get {
                return ResourceManager.GetString("InvalidReviewPeriod", resourceCulture);
            }
        }
        
        public static string InvalidRootCauseCategoryErrorText {
            get {
                return ResourceManager.GetString("InvalidRootCauseCategoryErrorText", resourceCulture);
            }
        }
        
        public static string InvalidRootCauseErrorText {
            get {
                return ResourceManager.GetString("InvalidRootCauseErrorText", resourceCulture);
            }
        }
        
        public static string InvalidTrial {
            get {
                return ResourceManager.GetString("InvalidTrial", resourceCulture);
            }
        }
        
        public static string Invite {
            get {
                return ResourceManager.GetString("Invite", resourceCulture);
            }
        }
        
        public static string Invited {
            get {
                return ResourceManager.GetString("Invited", resourceCulture);
            }
        }
        
        public static string InvitedUserPlaceholderText {
            get {
                return ResourceManager.GetString("InvitedUserPlaceholderText", resourceCulture);
            }
        }
        
        public static string InviteNewUsers {
            get {
                return ResourceManager.GetString("InviteNewUsers", resourceCulture);
            }
        }
        
        public static string InviteUser {
            get {
                return ResourceManager.GetString("InviteUser", resourceCulture);
            }
        }
        
        public static string InviteUsers {
            get {
                return ResourceManager.GetString("InviteUsers", resourceCulture);
            }
        }
        
        public static string InviteUsersPlaceholder {
            get {
                return ResourceManager.GetString("InviteUsersPlaceholder", resourceCulture);
            }
        }
        
        public static string InviteUsersWindowTitle {
            get {
                return ResourceManager.GetString("InviteUsersWindowTitle", resourceCulture);
            }
        }
    }
}
