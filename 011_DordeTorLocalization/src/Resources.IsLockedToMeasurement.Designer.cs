namespace DordeTor.Localization {
    public partial class Resources {

        public static string IsLocked {
            get {
                return ResourceManager.GetString("IsLocked", resourceCulture);
            }
        }

        public static string Issue {
            get {
                return ResourceManager.GetString("Issue", resourceCulture);
            }
        }

        public static string IssueAssignedToGroupActionCenterText {
            get {
                return ResourceManager.GetString("IssueAssignedToGroupActionCenterText", resourceCulture);
            }
        }

        public static string IssueAssignedToGroupDueActionCenterText {
            get {
                return ResourceManager.GetString("IssueAssignedToGroupDueActionCenterText", resourceCulture);
            }
        }

        public static string IssueAssignedToYouActionCenterText {
            get {
                return ResourceManager.GetString("IssueAssignedToYouActionCenterText", resourceCulture);
            }
        }

        public static string IssueAssignedToYouDueActionCenterText {
            get {
                return ResourceManager.GetString("IssueAssignedToYouDueActionCenterText", resourceCulture);
            }
        }

        public static string IssueCapitalized {
            get {
                return ResourceManager.GetString("IssueCapitalized", resourceCulture);
            }
        }

        public static string IssueCommentedActionCenterText {
            get {
                return ResourceManager.GetString("IssueCommentedActionCenterText", resourceCulture);
            }
        }

        public static string IssueDetail {
            get {
                return ResourceManager.GetString("IssueDetail", resourceCulture);
            }
        }

        public static string IssueFilterTitle {
            get {
                return ResourceManager.GetString("IssueFilterTitle", resourceCulture);
            }
        }

        public static string IssueFollowedByGroupActionCenterText {
            get {
                return ResourceManager.GetString("IssueFollowedByGroupActionCenterText", resourceCulture);
            }
        }

        public static string IssueFollowedByYouActionCenterText {
            get {
                return ResourceManager.GetString("IssueFollowedByYouActionCenterText", resourceCulture);
            }
        }

        public static string IssueLog {
            get {
                return ResourceManager.GetString("IssueLog", resourceCulture);
            }
        }

        public static string IssueLogHeaderAssignedTo {
            get {
                return ResourceManager.GetString("IssueLogHeaderAssignedTo", resourceCulture);
            }
        }

        public static string IssueLogHeaderClosed {
            get {
                return ResourceManager.GetString("IssueLogHeaderClosed", resourceCulture);
            }
        }

        public static string IssueLogHeaderId {
            get {
                return ResourceManager.GetString("IssueLogHeaderId", resourceCulture);
            }
        }

        public static string IssueLogHeaderInReview {
            get {
                return ResourceManager.GetString("IssueLogHeaderInReview", resourceCulture);
            }
        }

        public static string IssueLogHeaderLastUpdated {
            get {
                return ResourceManager.GetString("IssueLogHeaderLastUpdated", resourceCulture);
            }
        }

        public static string IssueLogHeaderList {
            get {
                return ResourceManager.GetString("IssueLogHeaderList", resourceCulture);
            }
        }

        public static string IssueLogHeaderLocation {
            get {
                return ResourceManager.GetString("IssueLogHeaderLocation", resourceCulture);
            }
        }

        public static string IssueLogHeaderOpen {
            get {
                return ResourceManager.GetString("IssueLogHeaderOpen", resourceCulture);
            }
        }

        public static string IssueLogHeaderPending {
            get {
                return ResourceManager.GetString("IssueLogHeaderPending", resourceCulture);
            }
        }

        public static string IssueLogHeaderSheet {
            get {
                return ResourceManager.GetString("IssueLogHeaderSheet", resourceCulture);
            }
        }

        public static string IssueLogHeaderStamp {
            get {
                return ResourceManager.GetString("IssueLogHeaderStamp", resourceCulture);
            }
        }

        public static string IssueLogHeaderStatus {
            get {
                return ResourceManager.GetString("IssueLogHeaderStatus", resourceCulture);
            }
        }

        public static string IssueLogHeaderTitle {
            get {
                return ResourceManager.GetString("IssueLogHeaderTitle", resourceCulture);
            }
        }

        public static string IssueLogHeaderType {
            get {
                return ResourceManager.GetString("IssueLogHeaderType", resourceCulture);
            }
        }

        public static string Issues {
            get {
                return ResourceManager.GetString("Issues", resourceCulture);
            }
        }

        public static string IssuesAllFormat {
            get {
                return ResourceManager.GetString("IssuesAllFormat", resourceCulture);
            }
        }

        public static string IssuesAllSheetFormat {
            get {
                return ResourceManager.GetString("IssuesAllSheetFormat", resourceCulture);
            }
        }

        public static string IssuesImWatching {
            get {
                return ResourceManager.GetString("IssuesImWatching", resourceCulture);
            }
        }

        public static string IssuesOverview {
            get {
                return ResourceManager.GetString("IssuesOverview", resourceCulture);
            }
        }

        public static string IssueStatusChangedActionText {
            get {
                return ResourceManager.GetString("IssueStatusChangedActionText", resourceCulture);
            }
        }

        public static string IssueStatusClosed {
            get {
                return ResourceManager.GetString("IssueStatusClosed", resourceCulture);
            }
        }

        public static string IssueStatusInReview {
            get {
                return ResourceManager.GetString("IssueStatusInReview", resourceCulture);
            }
        }

        public static string IssueStatusOpen {
            get {
                return ResourceManager.GetString("IssueStatusOpen", resourceCulture);
            }
        }

        public static string IssueStatusPending {
            get {
                return ResourceManager.GetString("IssueStatusPending", resourceCulture);
            }
        }

        public static string IssuesWithCountFormat {
            get {
                return ResourceManager.GetString("IssuesWithCountFormat", resourceCulture);
            }
        }

        public static string IssueTitlePlaceholder {
            get {
                return ResourceManager.GetString("IssueTitlePlaceholder", resourceCulture);
            }
        }

        public static string IssueTool {
            get {
                return ResourceManager.GetString("IssueTool", resourceCulture);
            }
        }

        public static string IssueUpdatedActionCenterText {
            get {
                return ResourceManager.GetString("IssueUpdatedActionCenterText", resourceCulture);
            }
        }

        public static string Items {
            get {
                return ResourceManager.GetString("Items", resourceCulture);
            }
        }

        public static string ItemsOverdue {
            get {
                return ResourceManager.GetString("ItemsOverdue", resourceCulture);
            }
        }

        public static string ItemsRemaining {
            get {
                return ResourceManager.GetString("ItemsRemaining", resourceCulture);
            }
        }

        public static string Keep {
            get {
                return ResourceManager.GetString("Keep", resourceCulture);
            }
        }

        public static string KeepEveryoneBuildingFromTheCurrentSet {
            get {
                return ResourceManager.GetString("KeepEveryoneBuildingFromTheCurrentSet", resourceCulture);
            }
        }

        public static string KmPerHourAbbreviated {
            get {
                return ResourceManager.GetString("KmPerHourAbbreviated", resourceCulture);
            }
        }

        public static string L {
            get {
                return ResourceManager.GetString("L", resourceCulture);
            }
        }

        public static string Label {
            get {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }

        public static string Landscaping {
            get {
                return ResourceManager.GetString("Landscaping", resourceCulture);
            }
        }

        public static string Large {
            get {
                return ResourceManager.GetString("Large", resourceCulture);
            }
        }

        public static string LassoSelectTool {
            get {
                return ResourceManager.GetString("LassoSelectTool", resourceCulture);
            }
        }

        public static string LastActivity {
            get {
                return ResourceManager.GetString("LastActivity", resourceCulture);
            }
        }

        public static string LastEditedBy {
            get {
                return ResourceManager.GetString("LastEditedBy", resourceCulture);
            }
        }

        public static string LastEditedByTabular {
            get {
                return ResourceManager.GetString("LastEditedByTabular", resourceCulture);
            }
        }

        public static string LastEditedOn {
            get {
                return ResourceManager.GetString("LastEditedOn", resourceCulture);
            }
        }

        public static string LastEditedOnTabular {
            get {
                return ResourceManager.GetString("LastEditedOnTabular", resourceCulture);
            }
        }

        public static string LastSyncedAt {
            get {
                return ResourceManager.GetString("LastSyncedAt", resourceCulture);
            }
        }

        public static string LastUpdated {
            get {
                return ResourceManager.GetString("LastUpdated", resourceCulture);
            }
        }

        public static string LastUpdatedBy {
            get {
                return ResourceManager.GetString("LastUpdatedBy", resourceCulture);
            }
        }

        public static string LastUpdatedOn {
            get {
                return ResourceManager.GetString("LastUpdatedOn", resourceCulture);
            }
        }

        public static string LastUpdatedToday {
            get {
                return ResourceManager.GetString("LastUpdatedToday", resourceCulture);
            }
        }

        public static string LastUpdatedWithHeader {
            get {
                return ResourceManager.GetString("LastUpdatedWithHeader", resourceCulture);
            }
        }

        public static string LatitudeLongitudeSeparator {
            get {
                return ResourceManager.GetString("LatitudeLongitudeSeparator", resourceCulture);
            }
        }

        public static string LayerName {
            get {
                return ResourceManager.GetString("LayerName", resourceCulture);
            }
        }

        public static string Layers {
            get {
                return ResourceManager.GetString("Layers", resourceCulture);
            }
        }

        public static string Layout {
            get {
                return ResourceManager.GetString("Layout", resourceCulture);
            }
        }

        public static string LeaveUnpublished {
            get {
                return ResourceManager.GetString("LeaveUnpublished", resourceCulture);
            }
        }

        public static string Length {
            get {
                return ResourceManager.GetString("Length", resourceCulture);
            }
        }

        public static string LetterPageSize {
            get {
                return ResourceManager.GetString("LetterPageSize", resourceCulture);
            }
        }

        public static string LicenseDetailsSubscriptionAndSheetCount {
            get {
                return ResourceManager.GetString("LicenseDetailsSubscriptionAndSheetCount", resourceCulture);
            }
        }

        public static string LicenseNone {
            get {
                return ResourceManager.GetString("LicenseNone", resourceCulture);
            }
        }

        public static string LineTool {
            get {
                return ResourceManager.GetString("LineTool", resourceCulture);
            }
        }

        public static string Link {
            get {
                return ResourceManager.GetString("Link", resourceCulture);
            }
        }

        public static string LinkCopied {
            get {
                return ResourceManager.GetString("LinkCopied", resourceCulture);
            }
        }

        public static string LinkedSheets {
            get {
                return ResourceManager.GetString("LinkedSheets", resourceCulture);
            }
        }

        public static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }

        public static string LinkToDocument {
            get {
                return ResourceManager.GetString("LinkToDocument", resourceCulture);
            }
        }

        public static string LinkToRfi {
            get {
                return ResourceManager.GetString("LinkToRfi", resourceCulture);
            }
        }

        public static string LinkToSheet {
            get {
                return ResourceManager.GetString("LinkToSheet", resourceCulture);
            }
        }

        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }

        public static string ListAllForms {
            get {
                return ResourceManager.GetString("ListAllForms", resourceCulture);
            }
        }

        public static string ListAllReports {
            get {
                return ResourceManager.GetString("ListAllReports", resourceCulture);
            }
        }

        public static string ListSeparator {
            get {
                return ResourceManager.GetString("ListSeparator", resourceCulture);
            }
        }

        public static string Loading {
            get {
                return ResourceManager.GetString("Loading", resourceCulture);
            }
        }

        public static string LoadingBimData {
            get {
                return ResourceManager.GetString("LoadingBimData", resourceCulture);
            }
        }

        public static string LoadingFieldReport {
            get {
                return ResourceManager.GetString("LoadingFieldReport", resourceCulture);
            }
        }

        public static string LoadingForm {
            get {
                return ResourceManager.GetString("LoadingForm", resourceCulture);
            }
        }

        public static string LoadingProjectHistoryEvents {
            get {
                return ResourceManager.GetString("LoadingProjectHistoryEvents", resourceCulture);
            }
        }

        public static string LoadingProjectWaitFormat {
            get {
                return ResourceManager.GetString("LoadingProjectWaitFormat", resourceCulture);
            }
        }

        public static string LoadingSheetTextPlaceholder {
            get {
                return ResourceManager.GetString("LoadingSheetTextPlaceholder", resourceCulture);
            }
        }

        public static string LocalProjects {
            get {
                return ResourceManager.GetString("LocalProjects", resourceCulture);
            }
        }

        public static string LocalReportAssignees {
            get {
                return ResourceManager.GetString("LocalReportAssignees", resourceCulture);
            }
        }

        public static string LocalReportComments {
            get {
                return ResourceManager.GetString("LocalReportComments", resourceCulture);
            }
        }

        public static string LocalReportContents {
            get {
                return ResourceManager.GetString("LocalReportContents", resourceCulture);
            }
        }

        public static string LocalReportCostImpact {
            get {
                return ResourceManager.GetString("LocalReportCostImpact", resourceCulture);
            }
        }

        public static string LocalReportCreated {
            get {
                return ResourceManager.GetString("LocalReportCreated", resourceCulture);
            }
        }

        public static string LocalReportDateClosed {
            get {
                return ResourceManager.GetString("LocalReportDateClosed", resourceCulture);
            }
        }

        public static string LocalReportDescription {
            get {
                return ResourceManager.GetString("LocalReportDescription", resourceCulture);
            }
        }

        public static string LocalReportDueDate {
            get {
                return ResourceManager.GetString("LocalReportDueDate", resourceCulture);
            }
        }

        public static string LocalReportItemsInThisReport {
            get {
                return ResourceManager.GetString("LocalReportItemsInThisReport", resourceCulture);
            }
        }

        public static string LocalReportLastUpdated {
            get {
                return ResourceManager.GetString("LocalReportLastUpdated", resourceCulture);
            }
        }

        public static string LocalReportList {
            get {
                return ResourceManager.GetString("LocalReportList", resourceCulture);
            }
        }

        public static string LocalReportLocation {
            get {
                return ResourceManager.GetString("LocalReportLocation", resourceCulture);
            }
        }

        public static string LocalReportLocationOfPhotosOnSheetFormat {
            get {
                return ResourceManager.GetString("LocalReportLocationOfPhotosOnSheetFormat", resourceCulture);
            }
        }

        public static string LocalReportLocationOfTasksOnSheetFormat {
            get {
                return ResourceManager.GetString("LocalReportLocationOfTasksOnSheetFormat", resourceCulture);
            }
        }

        public static string LocalReportOnDateTimeFormat {
            get {
                return ResourceManager.GetString("LocalReportOnDateTimeFormat", resourceCulture);
            }
        }

        public static string LocalReportPhotos {
            get {
                return ResourceManager.GetString("LocalReportPhotos", resourceCulture);
            }
        }

        public static string LocalReportPhotosTitle {
            get {
                return ResourceManager.GetString("LocalReportPhotosTitle", resourceCulture);
            }
        }

        public static string LocalReportDordeTorWebsite {
            get {
                return ResourceManager.GetString("LocalReportDordeTorWebsite", resourceCulture);
            }
        }

        public static string LocalReportPreparedBy {
            get {
                return ResourceManager.GetString("LocalReportPreparedBy", resourceCulture);
            }
        }

        public static string LocalReportPreparedByFormat {
            get {
                return ResourceManager.GetString("LocalReportPreparedByFormat", resourceCulture);
            }
        }

        public static string LocalReportReportDate {
            get {
                return ResourceManager.GetString("LocalReportReportDate", resourceCulture);
            }
        }

        public static string LocalReportScheduleImpact {
            get {
                return ResourceManager.GetString("LocalReportScheduleImpact", resourceCulture);
            }
        }

        public static string LocalReportSheet {
            get {
                return ResourceManager.GetString("LocalReportSheet", resourceCulture);
            }
        }

        public static string LocalReportStartDate {
            get {
                return ResourceManager.GetString("LocalReportStartDate", resourceCulture);
            }
        }

        public static string LocalReportStatus {
            get {
                return ResourceManager.GetString("LocalReportStatus", resourceCulture);
            }
        }

        public static string LocalReportTitle {
            get {
                return ResourceManager.GetString("LocalReportTitle", resourceCulture);
            }
        }

        public static string LocalReportType {
            get {
                return ResourceManager.GetString("LocalReportType", resourceCulture);
            }
        }

        public static string Location {
            get {
                return ResourceManager.GetString("Location", resourceCulture);
            }
        }

        public static string LocationDataUnavailable {
            get {
                return ResourceManager.GetString("LocationDataUnavailable", resourceCulture);
            }
        }

        public static string LocationDetails {
            get {
                return ResourceManager.GetString("LocationDetails", resourceCulture);
            }
        }

        public static string LocationDetailsPlaceholder {
            get {
                return ResourceManager.GetString("LocationDetailsPlaceholder", resourceCulture);
            }
        }

        public static string LocationPlaceholder {
            get {
                return ResourceManager.GetString("LocationPlaceholder", resourceCulture);
            }
        }

        public static string Locked {
            get {
                return ResourceManager.GetString("Locked", resourceCulture);
            }
        }

        public static string LockingMessageTooltip {
            get {
                return ResourceManager.GetString("LockingMessageTooltip", resourceCulture);
            }
        }

        public static string LockTool {
            get {
                return ResourceManager.GetString("LockTool", resourceCulture);
            }
        }

        public static string LoggingOutWait {
            get {
                return ResourceManager.GetString("LoggingOutWait", resourceCulture);
            }
        }

        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }

        public static string LoginAlreadyHaveAccount {
            get {
                return ResourceManager.GetString("LoginAlreadyHaveAccount", resourceCulture);
            }
        }

        public static string LoginCreateAccount {
            get {
                return ResourceManager.GetString("LoginCreateAccount", resourceCulture);
            }
        }

        public static string LoginCreateAnAccount {
            get {
                return ResourceManager.GetString("LoginCreateAnAccount", resourceCulture);
            }
        }

        public static string LoginEmail {
            get {
                return ResourceManager.GetString("LoginEmail", resourceCulture);
            }
        }

        public static string LoginErrorAccountAlreadyExists {
            get {
                return ResourceManager.GetString("LoginErrorAccountAlreadyExists", resourceCulture);
            }
        }

        public static string LoginErrorInvalidEmail {
            get {
                return ResourceManager.GetString("LoginErrorInvalidEmail", resourceCulture);
            }
        }

        public static string LoginErrorPasswordTooShort {
            get {
                return ResourceManager.GetString("LoginErrorPasswordTooShort", resourceCulture);
            }
        }

        public static string LoginFail {
            get {
                return ResourceManager.GetString("LoginFail", resourceCulture);
            }
        }

        public static string LoginFailMaintenanceModeFormat {
            get {
                return ResourceManager.GetString("LoginFailMaintenanceModeFormat", resourceCulture);
            }
        }

        public static string LoginFirstName {
            get {
                return ResourceManager.GetString("LoginFirstName", resourceCulture);
            }
        }

        public static string LoginForgotPassword {
            get {
                return ResourceManager.GetString("LoginForgotPassword", resourceCulture);
            }
        }

        public static string LoginForgotPasswordLink {
            get {
                return ResourceManager.GetString("LoginForgotPasswordLink", resourceCulture);
            }
        }

        public static string LoginIntroLine1 {
            get {
                return ResourceManager.GetString("LoginIntroLine1", resourceCulture);
            }
        }

        public static string LoginIntroLine2 {
            get {
                return ResourceManager.GetString("LoginIntroLine2", resourceCulture);
            }
        }

        public static string LoginLastName {
            get {
                return ResourceManager.GetString("LoginLastName", resourceCulture);
            }
        }

        public static string LoginNotRegistered {
            get {
                return ResourceManager.GetString("LoginNotRegistered", resourceCulture);
            }
        }

        public static string LoginPassword {
            get {
                return ResourceManager.GetString("LoginPassword", resourceCulture);
            }
        }

        public static string LoginSignin {
            get {
                return ResourceManager.GetString("LoginSignin", resourceCulture);
            }
        }

        public static string LoginTitle {
            get {
                return ResourceManager.GetString("LoginTitle", resourceCulture);
            }
        }

        public static string LoginTOS {
            get {
                return ResourceManager.GetString("LoginTOS", resourceCulture);
            }
        }

        public static string LoginTOSAgree {
            get {
                return ResourceManager.GetString("LoginTOSAgree", resourceCulture);
            }
        }

        public static string LoginWindowTitle {
            get {
                return ResourceManager.GetString("LoginWindowTitle", resourceCulture);
            }
        }

        public static string LogOut {
            get {
                return ResourceManager.GetString("LogOut", resourceCulture);
            }
        }

        public static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }

        public static string LowDiskSpace {
            get {
                return ResourceManager.GetString("LowDiskSpace", resourceCulture);
            }
        }

        public static string LowestToHighest {
            get {
                return ResourceManager.GetString("LowestToHighest", resourceCulture);
            }
        }

        public static string MaintenanceModeEndDefiniteFormat {
            get {
                return ResourceManager.GetString("MaintenanceModeEndDefiniteFormat", resourceCulture);
            }
        }

        public static string MaintenanceModeEndIndefinite {
            get {
                return ResourceManager.GetString("MaintenanceModeEndIndefinite", resourceCulture);
            }
        }

        public static string MaintenanceModeFormat {
            get {
                return ResourceManager.GetString("MaintenanceModeFormat", resourceCulture);
            }
        }

        public static string Manager {
            get {
                return ResourceManager.GetString("Manager", resourceCulture);
            }
        }

        public static string ManageUserGroupMembers {
            get {
                return ResourceManager.GetString("ManageUserGroupMembers", resourceCulture);
            }
        }

        public static string MandatoryField {
            get {
                return ResourceManager.GetString("MandatoryField", resourceCulture);
            }
        }

        public static string Map {
            get {
                return ResourceManager.GetString("Map", resourceCulture);
            }
        }

        public static string MapOffline {
            get {
                return ResourceManager.GetString("MapOffline", resourceCulture);
            }
        }

        public static string MapOfflineDialogCaption {
            get {
                return ResourceManager.GetString("MapOfflineDialogCaption", resourceCulture);
            }
        }

        public static string Markup {
            get {
                return ResourceManager.GetString("Markup", resourceCulture);
            }
        }

        public static string MarkupBorder {
            get {
                return ResourceManager.GetString("MarkupBorder", resourceCulture);
            }
        }

        public static string MarkupBorderColor {
            get {
                return ResourceManager.GetString("MarkupBorderColor", resourceCulture);
            }
        }

        public static string MarkupBorderHeader {
            get {
                return ResourceManager.GetString("MarkupBorderHeader", resourceCulture);
            }
        }

        public static string MarkupBorderOpacity {
            get {
                return ResourceManager.GetString("MarkupBorderOpacity", resourceCulture);
            }
        }

        public static string MarkupBorderThickness {
            get {
                return ResourceManager.GetString("MarkupBorderThickness", resourceCulture);
            }
        }

        public static string MarkupDefaultTitleAppendage {
            get {
                return ResourceManager.GetString("MarkupDefaultTitleAppendage", resourceCulture);
            }
        }

        public static string MarkupFillColor {
            get {
                return ResourceManager.GetString("MarkupFillColor", resourceCulture);
            }
        }

        public static string MarkupFillHeader {
            get {
                return ResourceManager.GetString("MarkupFillHeader", resourceCulture);
            }
        }

        public static string MarkupFillOpacity {
            get {
                return ResourceManager.GetString("MarkupFillOpacity", resourceCulture);
            }
        }

        public static string MarkupFontSize {
            get {
                return ResourceManager.GetString("MarkupFontSize", resourceCulture);
            }
        }

        public static string MarkupInformationTooltip {
            get {
                return ResourceManager.GetString("MarkupInformationTooltip", resourceCulture);
            }
        }

        public static string MarkupItemDocumentName {
            get {
                return ResourceManager.GetString("MarkupItemDocumentName", resourceCulture);
            }
        }

        public static string MarkupItemPhotoName {
            get {
                return ResourceManager.GetString("MarkupItemPhotoName", resourceCulture);
            }
        }

        public static string MarkupItemSnapshotName {
            get {
                return ResourceManager.GetString("MarkupItemSnapshotName", resourceCulture);
            }
        }

        public static string MarkupOperationDesync {
            get {
                return ResourceManager.GetString("MarkupOperationDesync", resourceCulture);
            }
        }

        public static string MarkupPublished {
            get {
                return ResourceManager.GetString("MarkupPublished", resourceCulture);
            }
        }

        public static string Markups {
            get {
                return ResourceManager.GetString("Markups", resourceCulture);
            }
        }

        public static string MarkupSaved {
            get {
                return ResourceManager.GetString("MarkupSaved", resourceCulture);
            }
        }

        public static string MarkupTextFillColor {
            get {
                return ResourceManager.GetString("MarkupTextFillColor", resourceCulture);
            }
        }

        public static string MarkupTextHeader {
            get {
                return ResourceManager.GetString("MarkupTextHeader", resourceCulture);
            }
        }

        public static string MarkupTitleFormat {
            get {
                return ResourceManager.GetString("MarkupTitleFormat", resourceCulture);
            }
        }

        public static string MarkupTypeAccFreeformRuler {
            get {
                return ResourceManager.GetString("MarkupTypeAccFreeformRuler", resourceCulture);
            }
        }

        public static string MarkupTypeAccRectangleArea {
            get {
                return ResourceManager.GetString("MarkupTypeAccRectangleArea", resourceCulture);
            }
        }

        public static string MarkupTypeArea {
            get {
                return ResourceManager.GetString("MarkupTypeArea", resourceCulture);
            }
        }

        public static string MarkupTypeArrow {
            get {
                return ResourceManager.GetString("MarkupTypeArrow", resourceCulture);
            }
        }

        public static string MarkupTypeBoxArrowText {
            get {
                return ResourceManager.GetString("MarkupTypeBoxArrowText", resourceCulture);
            }
        }

        public static string MarkupTypeCamera {
            get {
                return ResourceManager.GetString("MarkupTypeCamera", resourceCulture);
            }
        }

        public static string MarkupTypeCloud {
            get {
                return ResourceManager.GetString("MarkupTypeCloud", resourceCulture);
            }
        }

        public static string MarkupTypeCross {
            get {
                return ResourceManager.GetString("MarkupTypeCross", resourceCulture);
            }
        }

        public static string MarkupTypeEllipse {
            get {
                return ResourceManager.GetString("MarkupTypeEllipse", resourceCulture);
            }
        }

        public static string MarkupTypeHighlight {
            get {
                return ResourceManager.GetString("MarkupTypeHighlight", resourceCulture);
            }
        }

        public static string MarkupTypeImage {
            get {
                return ResourceManager.GetString("MarkupTypeImage", resourceCulture);
            }
        }

        public static string MarkupTypeLine {
            get {
                return ResourceManager.GetString("MarkupTypeLine", resourceCulture);
            }
        }

        public static string MarkupTypeLink {
            get {
                return ResourceManager.GetString("MarkupTypeLink", resourceCulture);
            }
        }

        public static string MarkupTypePen {
            get {
                return ResourceManager.GetString("MarkupTypePen", resourceCulture);
            }
        }

        public static string MarkupTypePhoto {
            get {
                return ResourceManager.GetString("MarkupTypePhoto", resourceCulture);
            }
        }

        public static string MarkupTypePolygon {
            get {
                return ResourceManager.GetString("MarkupTypePolygon", resourceCulture);
            }
        }

        public static string MarkupTypePolygonCloud {
            get {
                return ResourceManager.GetString("MarkupTypePolygonCloud", resourceCulture);
            }
        }

        public static string MarkupTypePolyline {
            get {
                return ResourceManager.GetString("MarkupTypePolyline", resourceCulture);
            }
        }

        public static string MarkupTypeRectangle {
            get {
                return ResourceManager.GetString("MarkupTypeRectangle", resourceCulture);
            }
        }

        public static string MarkupTypeReviewStamp {
            get {
                return ResourceManager.GetString("MarkupTypeReviewStamp", resourceCulture);
            }
        }

        public static string MarkupTypeRuler {
            get {
                return ResourceManager.GetString("MarkupTypeRuler", resourceCulture);
            }
        }

        public static string MarkupTypeRulerAreaFreeform {
            get {
                return ResourceManager.GetString("MarkupTypeRulerAreaFreeform", resourceCulture);
            }
        }

        public static string MarkupTypeRulerAreaRectangle {
            get {
                return ResourceManager.GetString("MarkupTypeRulerAreaRectangle", resourceCulture);
            }
        }

        public static string MarkupTypeRulerFreeform {
            get {
                return ResourceManager.GetString("MarkupTypeRulerFreeform", resourceCulture);
            }
        }

        public static string MarkupTypeStamp {
            get {
                return ResourceManager.GetString("MarkupTypeStamp", resourceCulture);
            }
        }

        public static string MarkupTypeText {
            get {
                return ResourceManager.GetString("MarkupTypeText", resourceCulture);
            }
        }

        public static string MarkupUnpublished {
            get {
                return ResourceManager.GetString("MarkupUnpublished", resourceCulture);
            }
        }

        public static string Masonry {
            get {
                return ResourceManager.GetString("Masonry", resourceCulture);
            }
        }

        public static string material_column_label_comment {
            get {
                return ResourceManager.GetString("material.column_label.comment", resourceCulture);
            }
        }

        public static string materials_add_row_label {
            get {
                return ResourceManager.GetString("materials.add_row_label", resourceCulture);
            }
        }

        public static string materials_column_label_comment_placeholder {
            get {
                return ResourceManager.GetString("materials.column_label.comment_placeholder", resourceCulture);
            }
        }

        public static string materials_column_label_material {
            get {
                return ResourceManager.GetString("materials.column_label.material", resourceCulture);
            }
        }

        public static string materials_column_label_material_placeholder {
            get {
                return ResourceManager.GetString("materials.column_label.material_placeholder", resourceCulture);
            }
        }

        public static string materials_column_label_quantity {
            get {
                return ResourceManager.GetString("materials.column_label.quantity", resourceCulture);
            }
        }

        public static string materials_column_label_quantity_placeholder {
            get {
                return ResourceManager.GetString("materials.column_label.quantity_placeholder", resourceCulture);
            }
        }

        public static string materials_column_label_unit {
            get {
                return ResourceManager.GetString("materials.column_label.unit", resourceCulture);
            }
        }

        public static string materials_column_label_unit_placeholder {
            get {
                return ResourceManager.GetString("materials.column_label.unit_placeholder", resourceCulture);
            }
        }

        public static string materials_empty_state_label {
            get {
                return ResourceManager.GetString("materials.empty_state_label", resourceCulture);
            }
        }

        public static string materials_empty_state_read_only_label {
            get {
                return ResourceManager.GetString("materials.empty_state_read_only_label", resourceCulture);
            }
        }

        public static string Maximize {
            get {
                return ResourceManager.GetString("Maximize", resourceCulture);
            }
        }

        public static string Measurement {
            get {
                return ResourceManager.GetString("Measurement", resourceCulture);
            }
        }

        public static string MeasurementCalibrationTooltip {
            get {
                return ResourceManager.GetString("MeasurementCalibrationTooltip", resourceCulture);
            }
        }

        public static string MeasurementFeetAbr {
            get {
                return ResourceManager.GetString("MeasurementFeetAbr", resourceCulture);
            }
        }

        public static string MeasurementFreeformAreaTooltip {
            get {
                return ResourceManager.GetString("MeasurementFreeformAreaTooltip", resourceCulture);
            }
        }

        public static string MeasurementFreeformTooltip {
            get {
                return ResourceManager.GetString("MeasurementFreeformTooltip", resourceCulture);
            }
        }
    }
}
