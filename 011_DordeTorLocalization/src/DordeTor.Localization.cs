/*
 * Exposes localized interface text as static, read-only string properties on the partial Resources
 * class, each a getter that fetches one entry by a fixed key. Every getter passes its own quoted
 * key and the shared resourceCulture value to ResourceManager.GetString, so all of them depend on
 * that single lookup object and that single culture setting. Nothing is cached, combined or
 * transformed here. Each read does a fresh lookup and returns the stored text as it is, which
 * leaves argument formatting, singular-or-plural choice and null handling to the callers.
 */
namespace DordeTor.Localization {
    public partial class Resources {

		/// <summary>
		/// The quoted literal is the only link between this property and its resource entry.
		/// Renaming the property keeps the lookup working. Editing the literal so it no longer
		/// matches an entry makes GetString return null under the standard ResourceManager rules,
		/// not throw, so the break shows up later as missing text rather than as an exception here.
		/// </summary>
		public static string MeasurementInchesAbr {
            get {
                return ResourceManager.GetString("MeasurementInchesAbr", resourceCulture);
            }
        }
        
        /// <summary>
        /// The polygon area, polygon ruler, rectangle area and plain ruler tooltips are four
        /// independent keys. Translators can word each one differently, and changing one entry
        /// never alters the others, because no getter here builds its text from another.
        /// </summary>
        public static string MeasurementPolygonAreaTooltip {
            get {
                return ResourceManager.GetString("MeasurementPolygonAreaTooltip", resourceCulture);
            }
        }
        
        public static string MeasurementPolygonRulerTooltip {
            get {
                return ResourceManager.GetString("MeasurementPolygonRulerTooltip", resourceCulture);
            }
        }
        
        public static string MeasurementRectangleAreaTooltip {
            get {
                return ResourceManager.GetString("MeasurementRectangleAreaTooltip", resourceCulture);
            }
        }

        /// <summary>
        /// resourceCulture is read again on every call rather than captured once. If it changes
        /// between two reads of this property, the second read returns the text for the new
        /// culture, as long as that culture has resources for the key.
        /// </summary>
        public static string MeasurementRulerTooltip {
            get {
                return ResourceManager.GetString("MeasurementRulerTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Measurements and MeasurementTools are separate lookups even though one name contains the
        /// other. Nothing here concatenates or reuses text between them.
        /// </summary>
        public static string Measurements {
            get {
                return ResourceManager.GetString("Measurements", resourceCulture);
            }
        }
        
        public static string MeasurementTools {
            get {
                return ResourceManager.GetString("MeasurementTools", resourceCulture);
            }
        }
        
        /// <summary>
        /// The generic measurement tooltip is kept apart from the tool-specific ones above, so
        /// adding or removing a tool-specific key has no effect on what this property returns.
        /// </summary>
        public static string MeasurementTooltip {
            get {
                return ResourceManager.GetString("MeasurementTooltip", resourceCulture);
            }
        }
        
        public static string Mechanical {
            get {
                return ResourceManager.GetString("Mechanical", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes back exactly as stored, including any punctuation, line breaks or file
        /// extension lists it may hold. The getter neither splits, trims nor validates it, so a
        /// caller that needs a list of types must parse the returned string itself.
        /// </summary>
        public static string MediaUploadFileTypesInfo {
            get {
                return ResourceManager.GetString("MediaUploadFileTypesInfo", resourceCulture);
            }
        }
        
        public static string Medium {
            get {
                return ResourceManager.GetString("Medium", resourceCulture);
            }
        }

        /// <summary>
        /// Under standard resource fallback with resourceCulture set to a specific culture such as
        /// fr-CA, the lookup tries fr-CA, then fr, then the neutral resources, and returns the
        /// first match for this key. A translation missing from fr-CA therefore shows the fr or
        /// neutral text instead.
        /// </summary>
        public static string Members {
            get {
                return ResourceManager.GetString("Members", resourceCulture);
            }
        }

        public static string MentionActionCenterText {
            get {
                return ResourceManager.GetString("MentionActionCenterText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "Other" and "User" trigger-type texts are looked up by separate keys. Mapping a
        /// mention's trigger value to one of these two properties happens wherever the caller makes
        /// that choice, not in this class.
        /// </summary>
        public static string MentionTriggerTypeOther {
            get {
                return ResourceManager.GetString("MentionTriggerTypeOther", resourceCulture);
            }
        }
        
        public static string MentionTriggerTypeUser {
            get {
                return ResourceManager.GetString("MentionTriggerTypeUser", resourceCulture);
            }
        }

        /// <summary>
        /// The menu keys share a "Menu" prefix only by naming. Each is fetched on its own, so the
        /// prefix has no effect on lookup or grouping.
        /// </summary>
        public static string MenuExit {
            get {
                return ResourceManager.GetString("MenuExit", resourceCulture);
            }
        }
        
        public static string MenuLogout {
            get {
                return ResourceManager.GetString("MenuLogout", resourceCulture);
            }
        }
        
        public static string MenuOpenProject {
            get {
                return ResourceManager.GetString("MenuOpenProject", resourceCulture);
            }
        }
        
        public static string MenuRemoveProjectFromDevice {
            get {
                return ResourceManager.GetString("MenuRemoveProjectFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label and its tooltip below are independent entries. A translation can update one
        /// without the other, so nothing keeps their wording consistent except the resource data
        /// itself.
        /// </summary>
        public static string MenuRemoveSelfFromProject {
            get {
                return ResourceManager.GetString("MenuRemoveSelfFromProject", resourceCulture);
            }
        }
        
        public static string MenuRemoveSelfFromProjectToolTip {
            get {
                return ResourceManager.GetString("MenuRemoveSelfFromProjectToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The abbreviation is returned as plain text. No unit conversion or number formatting
        /// takes place here; a speed value must be formatted separately and joined with this text
        /// by the caller.
        /// </summary>
        public static string MilesPerHourAbbreviated {
            get {
                return ResourceManager.GetString("MilesPerHourAbbreviated", resourceCulture);
            }
        }

        public static string Minimize {
            get {
                return ResourceManager.GetString("Minimize", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and PgFormBooleanMinus further down are distinct entries. They may hold the
        /// same symbol or word in one language and different ones in another, so substituting one
        /// for the other at a call site can change displayed text in some cultures.
        /// </summary>
        public static string Minus {
            get {
                return ResourceManager.GetString("Minus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Minute and Minutes are two fixed keys. Nothing here picks between them by count, so a
        /// caller showing 1 versus 5 minutes decides which property to read. Languages with more
        /// than two plural forms get only these two texts from this pair.
        /// </summary>
        public static string Minute {
            get {
                return ResourceManager.GetString("Minute", resourceCulture);
            }
        }
        
        public static string Minutes {
            get {
                return ResourceManager.GetString("Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caption and Title for the missing-required-fields message are fetched separately.
        /// Showing both means two lookups, each using the same resourceCulture value at the moment
        /// it is read.
        /// </summary>
        public static string MissingRequiredCustomFieldsCaption {
            get {
                return ResourceManager.GetString("MissingRequiredCustomFieldsCaption", resourceCulture);
            }
        }
        
        public static string MissingRequiredCustomFieldsTitle {
            get {
                return ResourceManager.GetString("MissingRequiredCustomFieldsTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The downloading and failed model error texts are static strings. The getter takes no
        /// parameters, so any file name, error code or progress value must be added by the caller.
        /// </summary>
        public static string ModelErrorDownloading {
            get {
                return ResourceManager.GetString("ModelErrorDownloading", resourceCulture);
            }
        }
        
        public static string ModelErrorFailed {
            get {
                return ResourceManager.GetString("ModelErrorFailed", resourceCulture);
            }
        }
        
        public static string Models {
            get {
                return ResourceManager.GetString("Models", resourceCulture);
            }
        }
        
        /// <summary>
        /// The placeholder Caption and Title follow the same two-key pattern as other empty-state
        /// texts in this class. Each is an independent entry with no shared fallback between them.
        /// </summary>
        public static string ModelsPlaceholderCaption {
            get {
                return ResourceManager.GetString("ModelsPlaceholderCaption", resourceCulture);
            }
        }
        
        public static string ModelsPlaceholderTitle {
            get {
                return ResourceManager.GetString("ModelsPlaceholderTitle", resourceCulture);
            }
        }
        
        public static string ModifyDocument {
            get {
                return ResourceManager.GetString("ModifyDocument", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the raw pattern and fills in nothing. If the stored text holds
        /// composite-format slots such as "{0}", the caller must pass matching arguments to
        /// string.Format. For example, a pattern "{0} items" formatted with 3 yields "3 items". Too
        /// few arguments for the slots present makes string.Format throw FormatException.
        /// </summary>
        public static string ModifyDocumentsFormat {
            get {
                return ResourceManager.GetString("ModifyDocumentsFormat", resourceCulture);
            }
        }
        
        public static string MoreInfo {
            get {
                return ResourceManager.GetString("MoreInfo", resourceCulture);
            }
        }
        
        public static string MoreRecentVersion {
            get {
                return ResourceManager.GetString("MoreRecentVersion", resourceCulture);
            }
        }
        
        /// <summary>
        /// The first and last ordering labels are separate texts. Which sort order a caller applies
        /// is not encoded here; the property only supplies the wording.
        /// </summary>
        public static string MostRecentFirst {
            get {
                return ResourceManager.GetString("MostRecentFirst", resourceCulture);
            }
        }
        
        public static string MostRecentLast {
            get {
                return ResourceManager.GetString("MostRecentLast", resourceCulture);
            }
        }
        
        public static string MostViewedSheets {
            get {
                return ResourceManager.GetString("MostViewedSheets", resourceCulture);
            }
        }
        
        public static string Move {
            get {
                return ResourceManager.GetString("Move", resourceCulture);
            }
        }
        
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        /// The message-box Yes and No texts are distinct from the plain Yes-style and No keys
        /// elsewhere in this class. Each translates independently, so dialog buttons can differ in
        /// wording from other uses of the same English word.
        /// </summary>
        public static string MsgBoxExNo {
            get {
                return ResourceManager.GetString("MsgBoxExNo", resourceCulture);
            }
        }
        
        public static string MsgBoxExYes {
            get {
                return ResourceManager.GetString("MsgBoxExYes", resourceCulture);
            }
        }
        
        public static string MultipleLocations {
            get {
                return ResourceManager.GetString("MultipleLocations", resourceCulture);
            }
        }
        
        public static string MultipleSnapshotEmailBody {
            get {
                return ResourceManager.GetString("MultipleSnapshotEmailBody", resourceCulture);
            }
        }
        
        public static string MultipleSnapshotsEmailing {
            get {
                return ResourceManager.GetString("MultipleSnapshotsEmailing", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, this one has no side effects and takes no lock. Concurrent reads
        /// only share the current resourceCulture value and whatever thread handling the lookup
        /// object provides.
        /// </summary>
        public static string Mute {
            get {
                return ResourceManager.GetString("Mute", resourceCulture);
            }
        }
        
        public static string MyActionItems {
            get {
                return ResourceManager.GetString("MyActionItems", resourceCulture);
            }
        }
        
        public static string MyPermissions {
            get {
                return ResourceManager.GetString("MyPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        /// A header key for a template is still plain text here. Any layout or binding that uses it
        /// is decided by the caller; the value returned is only the header string for the current
        /// culture.
        /// </summary>
        public static string MyPermissionsTemplateHeader {
            get {
                return ResourceManager.GetString("MyPermissionsTemplateHeader", resourceCulture);
            }
        }
        
		/// <summary>
		/// The key is the single letter itself. The property returns whatever text that entry holds
		/// for the current lookup culture, and nothing more is done with it here.
		/// </summary>
		public static string N {
            get {
                return ResourceManager.GetString("N", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a plain lookup with no arguments. Any link, version or contact detail in the
        /// resulting message must already be part of the stored text or be added by the caller.
        /// </summary>
        public static string NeedHelpUpgrading {
            get {
                return ResourceManager.GetString("NeedHelpUpgrading", resourceCulture);
            }
        }
        
        /// <summary>
        /// NetworkFail and NoNetwork further down are separate entries. Which one a caller shows
        /// depends on the caller's own check of network state, not on anything in this class.
        /// </summary>
        public static string NetworkFail {
            get {
                return ResourceManager.GetString("NetworkFail", resourceCulture);
            }
        }
        
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        public static string NewFolder {
            get {
                return ResourceManager.GetString("NewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        /// NewFolder and NewFolderName are separate keys. The returned name is display text for the
        /// current culture, so a default name built from it can differ between cultures.
        /// </summary>
        public static string NewFolderName {
            get {
                return ResourceManager.GetString("NewFolderName", resourceCulture);
            }
        }
        
        public static string NewForm {
            get {
                return ResourceManager.GetString("NewForm", resourceCulture);
            }
        }

        public static string NewIssue {
            get {
                return ResourceManager.GetString("NewIssue", resourceCulture);
            }
        }
        
        public static string NewReference {
            get {
                return ResourceManager.GetString("NewReference", resourceCulture);
            }
        }
        
        public static string NewReport {
            get {
                return ResourceManager.GetString("NewReport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "New…" keys from NewFolder to NewWindow each map to their own entry. Adding another
        /// such command label means adding both a property here and a matching resource entry, or
        /// the getter yields null.
        /// </summary>
        public static string NewSnapshot {
            get {
                return ResourceManager.GetString("NewSnapshot", resourceCulture);
            }
        }
        
        public static string NewTask {
            get {
                return ResourceManager.GetString("NewTask", resourceCulture);
            }
        }
        
        public static string NewWindow {
            get {
                return ResourceManager.GetString("NewWindow", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string NextPage {
            get {
                return ResourceManager.GetString("NextPage", resourceCulture);
            }
        }
        
        public static string NextPhoto {
            get {
                return ResourceManager.GetString("NextPhoto", resourceCulture);
            }
        }
        
        public static string NextSheet {
            get {
                return ResourceManager.GetString("NextSheet", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this entry holds a slot for the day count, a pattern such as "Next {0} days"
        /// formatted with 7 gives "Next 7 days". The property does no substitution, and a count of
        /// 1 receives the same pattern, since no singular variant is chosen here.
        /// </summary>
        public static string NextXDays {
            get {
                return ResourceManager.GetString("NextXDays", resourceCulture);
            }
        }
        
        /// <summary>
        /// No, NoString and PgFormBooleanNo are three different keys. Each returns its own entry,
        /// so changing the translation of one leaves the other two as they were.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string NoAnswer {
            get {
                return ResourceManager.GetString("NoAnswer", resourceCulture);
            }
        }
        
        public static string NoDraftsAssigned {
            get {
                return ResourceManager.GetString("NoDraftsAssigned", resourceCulture);
            }
        }
        
        public static string NoFolder {
            get {
                return ResourceManager.GetString("NoFolder", resourceCulture);
            }
        }
        
        public static string NoGroupsInProject {
            get {
                return ResourceManager.GetString("NoGroupsInProject", resourceCulture);
            }
        }
        
        /// <summary>
        /// The singular-group and plural-groups placeholders are separate texts. The caller picks
        /// the one that matches how many groups are in view.
        /// </summary>
        public static string NoMembersInGroupPlaceholder {
            get {
                return ResourceManager.GetString("NoMembersInGroupPlaceholder", resourceCulture);
            }
        }
        
        public static string NoMembersInGroupsPlaceholder {
            get {
                return ResourceManager.GetString("NoMembersInGroupsPlaceholder", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string NoNetwork {
            get {
                return ResourceManager.GetString("NoNetwork", resourceCulture);
            }
        }
        
        public static string NoPhotos {
            get {
                return ResourceManager.GetString("NoPhotos", resourceCulture);
            }
        }
        
        public static string NoProjectOpenPlaceholder {
            get {
                return ResourceManager.GetString("NoProjectOpenPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pairs NoQuestion/NoAnswer and NoRfiQuestion/NoRfiAnswer are four independent keys.
        /// Which pair applies is decided by the caller's context, not derived here.
        /// </summary>
        public static string NoQuestion {
            get {
                return ResourceManager.GetString("NoQuestion", resourceCulture);
            }
        }
        
        public static string NoRfiAnswer {
            get {
                return ResourceManager.GetString("NoRfiAnswer", resourceCulture);
            }
        }
        
        public static string NoRfiQuestion {
            get {
                return ResourceManager.GetString("NoRfiQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        /// Normal and Medium are unrelated lookups. No ordering or ranking between such level texts
        /// exists in this class; it only supplies their display words.
        /// </summary>
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        public static string NoString {
            get {
                return ResourceManager.GetString("NoString", resourceCulture);
            }
        }
        
        public static string NoTagsFound {
            get {
                return ResourceManager.GetString("NoTagsFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and PgFormBooleanNA are distinct. One can be an abbreviation while the other is
        /// worded fully, and they stay independent in every culture.
        /// </summary>
        public static string NotApplicableAbbreviation {
            get {
                return ResourceManager.GetString("NotApplicableAbbreviation", resourceCulture);
            }
        }
        
        public static string NotCurrent {
            get {
                return ResourceManager.GetString("NotCurrent", resourceCulture);
            }
        }
        
        /// <summary>
        /// NotCurrent and its tooltip are fetched separately. A caller showing both performs two
        /// lookups that use the same culture only if resourceCulture doesn't change between them.
        /// </summary>
        public static string NotCurrentTooltip {
            get {
                return ResourceManager.GetString("NotCurrentTooltip", resourceCulture);
            }
        }
        
        public static string Note {
            get {
                return ResourceManager.GetString("Note", resourceCulture);
            }
        }
        
        public static string NoteLabel {
            get {
                return ResourceManager.GetString("NoteLabel", resourceCulture);
            }
        }
        
        public static string Notes {
            get {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }
        
        public static string Notifications {
            get {
                return ResourceManager.GetString("Notifications", resourceCulture);
            }
        }
        
        /// <summary>
        /// The empty-state Caption and Title and the two group headers below are four unrelated
        /// keys. The getters don't know whether the notification list is empty; the caller chooses
        /// which texts to show.
        /// </summary>
        public static string NotificationsEmptyStateCaption {
            get {
                return ResourceManager.GetString("NotificationsEmptyStateCaption", resourceCulture);
            }
        }
        
        public static string NotificationsEmptyStateTitle {
            get {
                return ResourceManager.GetString("NotificationsEmptyStateTitle", resourceCulture);
            }
        }
        
        public static string NotificationsNewGroupHeader {
            get {
                return ResourceManager.GetString("NotificationsNewGroupHeader", resourceCulture);
            }
        }
        
        public static string NotificationsSeenGroupHeader {
            get {
                return ResourceManager.GetString("NotificationsSeenGroupHeader", resourceCulture);
            }
        }
        
        public static string NotWatched {
            get {
                return ResourceManager.GetString("NotWatched", resourceCulture);
            }
        }
        
        public static string NotYou {
            get {
                return ResourceManager.GetString("NotYou", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four nudge labels are one key per direction. Each is fetched independently, with no
        /// shared pattern filled in by direction.
        /// </summary>
        public static string NudgeDown {
            get {
                return ResourceManager.GetString("NudgeDown", resourceCulture);
            }
        }
        
        public static string NudgeLeft {
            get {
                return ResourceManager.GetString("NudgeLeft", resourceCulture);
            }
        }
        
        public static string NudgeRight {
            get {
                return ResourceManager.GetString("NudgeRight", resourceCulture);
            }
        }
        
        public static string NudgeUp {
            get {
                return ResourceManager.GetString("NudgeUp", resourceCulture);
            }
        }
        
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        public static string NumberControlPlaceholder {
            get {
                return ResourceManager.GetString("NumberControlPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the name, the getter only fetches text. It does not apply that text to any
        /// number; a caller that uses it as a format pattern must pass it to a formatting method
        /// itself.
        /// </summary>
        public static string NumberFormat {
            get {
                return ResourceManager.GetString("NumberFormat", resourceCulture);
            }
        }
        
        public static string NumberOfHistoryEvents {
            get {
                return ResourceManager.GetString("NumberOfHistoryEvents", resourceCulture);
            }
        }
        
        /// <summary>
        /// Count-style keys such as NumberOfObjects and NumberOfSheets return fixed text. If they
        /// hold a slot for the count, the caller supplies the number, and any singular-or-plural
        /// wording is left to the stored pattern or the caller.
        /// </summary>
        public static string NumberOfObjects {
            get {
                return ResourceManager.GetString("NumberOfObjects", resourceCulture);
            }
        }
        
        public static string NumberOfObjectsSelected {
            get {
                return ResourceManager.GetString("NumberOfObjectsSelected", resourceCulture);
            }
        }
        
        public static string NumberOfSheets {
            get {
                return ResourceManager.GetString("NumberOfSheets", resourceCulture);
            }
        }
        
        public static string NumberSelected {
            get {
                return ResourceManager.GetString("NumberSelected", resourceCulture);
            }
        }
        
        /// <summary>
        /// A pattern with two slots such as "{0} selected on {1}" formatted with 4 and "A1" would
        /// yield "4 selected on A1". Argument order follows the slot indices in the stored text,
        /// which translators may rearrange without changing any caller.
        /// </summary>
        public static string NumberSelectedOnSheetFormat {
            get {
                return ResourceManager.GetString("NumberSelectedOnSheetFormat", resourceCulture);
            }
        }

        /// <summary>
        /// The key is the single letter itself, looked up the same way as every other key in this
        /// class.
        /// </summary>
        public static string O {
            get {
                return ResourceManager.GetString("O", resourceCulture);
            }
        }

        /// <summary>
        /// Off and On are plain text lookups with no link to any boolean state. The caller maps its
        /// own true or false value to the right property.
        /// </summary>
        public static string Off {
            get {
                return ResourceManager.GetString("Off", resourceCulture);
            }
        }
        
        public static string OfficialAnswer {
            get {
                return ResourceManager.GetString("OfficialAnswer", resourceCulture);
            }
        }
        
        public static string OfficialResponse {
            get {
                return ResourceManager.GetString("OfficialResponse", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched case-sensitively unless the lookup object is set to ignore case, so
        /// this key must match the resource entry exactly, letter case included.
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        public static string OlderVersion {
            get {
                return ResourceManager.GetString("OlderVersion", resourceCulture);
            }
        }
        
        public static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        public static string OnePhotoPerRow {
            get {
                return ResourceManager.GetString("OnePhotoPerRow", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string OpenDocuments {
            get {
                return ResourceManager.GetString("OpenDocuments", resourceCulture);
            }
        }
        
        public static string OpenFile {
            get {
                return ResourceManager.GetString("OpenFile", resourceCulture);
            }
        }
        
        public static string OpenFiles {
            get {
                return ResourceManager.GetString("OpenFiles", resourceCulture);
            }
        }
        
        public static string OpenFolder {
            get {
                return ResourceManager.GetString("OpenFolder", resourceCulture);
            }
        }
        
        public static string OpenMenu {
            get {
                return ResourceManager.GetString("OpenMenu", resourceCulture);
            }
        }
        
        public static string OpenModels {
            get {
                return ResourceManager.GetString("OpenModels", resourceCulture);
            }
        }
        
        public static string OpenNewWindow {
            get {
                return ResourceManager.GetString("OpenNewWindow", resourceCulture);
            }
        }
        
        public static string OpenProject {
            get {
                return ResourceManager.GetString("OpenProject", resourceCulture);
            }
        }
        
        public static string OpenSheet {
            get {
                return ResourceManager.GetString("OpenSheet", resourceCulture);
            }
        }
        
        public static string OpenStampMenu {
            get {
                return ResourceManager.GetString("OpenStampMenu", resourceCulture);
            }
        }
        
        /// <summary>
        /// The transition label is one key. The getter does not build it from the Open and
        /// Closed-style texts elsewhere, so its wording can differ from them in any culture.
        /// </summary>
        public static string OpenToClosed {
            get {
                return ResourceManager.GetString("OpenToClosed", resourceCulture);
            }
        }
        
        public static string OptionalInParentheses {
            get {
                return ResourceManager.GetString("OptionalInParentheses", resourceCulture);
            }
        }

        /// <summary>
        /// Or and OrWithSpaces are separate entries. Whatever leading or trailing whitespace a
        /// stored value has is returned unchanged, so callers that concatenate should pick the key
        /// whose stored spacing fits, rather than trim or pad in code.
        /// </summary>
        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        public static string OrWithSpaces {
            get {
                return ResourceManager.GetString("OrWithSpaces", resourceCulture);
            }
        }
        
        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }

        public static string OtherSheetMatchesFormat {
            get {
                return ResourceManager.GetString("OtherSheetMatchesFormat", resourceCulture);
            }
        }
        
        public static string OtherTemplateType {
            get {
                return ResourceManager.GetString("OtherTemplateType", resourceCulture);
            }
        }
        
        public static string Overdue {
            get {
                return ResourceManager.GetString("Overdue", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any limit figure behind these "Over…Limit" messages is neither checked nor inserted
        /// here. The getter only returns the message text for display.
        /// </summary>
        public static string OverIssueDocumentCountLimit {
            get {
                return ResourceManager.GetString("OverIssueDocumentCountLimit", resourceCulture);
            }
        }
        
        public static string OverlayOnPreviousVersion {
            get {
                return ResourceManager.GetString("OverlayOnPreviousVersion", resourceCulture);
            }
        }
        
        public static string OverPhotoReportCountLimit {
            get {
                return ResourceManager.GetString("OverPhotoReportCountLimit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Overview is an ordinary key here, fetched the same way as the rest, with no special
        /// handling.
        /// </summary>
        public static string Overview {
            get {
                return ResourceManager.GetString("Overview", resourceCulture);
            }
        }

        /// <summary>
        /// The key is the single letter itself, resolved against the current lookup culture like
        /// every other key.
        /// </summary>
        public static string P {
            get {
                return ResourceManager.GetString("P", resourceCulture);
            }
        }
        
        public static string PageDown {
            get {
                return ResourceManager.GetString("PageDown", resourceCulture);
            }
        }
        
        public static string PageSize {
            get {
                return ResourceManager.GetString("PageSize", resourceCulture);
            }
        }
        
        public static string PageUp {
            get {
                return ResourceManager.GetString("PageUp", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the stored pattern holds two slots such as "{0} of {1}", formatting it with 2 and 5
        /// gives "2 of 5". The page numbers come from the caller; the getter returns only the
        /// pattern.
        /// </summary>
        public static string PageXOfY {
            get {
                return ResourceManager.GetString("PageXOfY", resourceCulture);
            }
        }
        
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        public static string PasteInPlace {
            get {
                return ResourceManager.GetString("PasteInPlace", resourceCulture);
            }
        }
        
        public static string PastXDays {
            get {
                return ResourceManager.GetString("PastXDays", resourceCulture);
            }
        }
        
        public static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PDF status messages from PdfDownloaded to PdfUploadFailed are independent keys. The
        /// caller chooses which one to show from its own outcome; none of them carries a file name
        /// unless the stored text has a slot the caller fills.
        /// </summary>
        public static string PdfDownloaded {
            get {
                return ResourceManager.GetString("PdfDownloaded", resourceCulture);
            }
        }
        
        public static string PdfEntireSheet {
            get {
                return ResourceManager.GetString("PdfEntireSheet", resourceCulture);
            }
        }
        
        public static string PdfFailedDownload {
            get {
                return ResourceManager.GetString("PdfFailedDownload", resourceCulture);
            }
        }
        
        public static string PdfReplaced {
            get {
                return ResourceManager.GetString("PdfReplaced", resourceCulture);
            }
        }
        
        public static string PdfReplacementFailed {
            get {
                return ResourceManager.GetString("PdfReplacementFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// This file-in-use variant is a separate entry from the general replacement-failed text,
        /// so a caller that wants the more specific wording must read this property explicitly.
        /// </summary>
        public static string PdfReplacementFailedFileInUse {
            get {
                return ResourceManager.GetString("PdfReplacementFailedFileInUse", resourceCulture);
            }
        }
        
        public static string PdfSaved {
            get {
                return ResourceManager.GetString("PdfSaved", resourceCulture);
            }
        }
        
        public static string PdfUploadFailed {
            get {
                return ResourceManager.GetString("PdfUploadFailed", resourceCulture);
            }
        }
        
        public static string PdfViewerTitle {
            get {
                return ResourceManager.GetString("PdfViewerTitle", resourceCulture);
            }
        }
        
        public static string Pens {
            get {
                return ResourceManager.GetString("Pens", resourceCulture);
            }
        }
        
        public static string PenTool {
            get {
                return ResourceManager.GetString("PenTool", resourceCulture);
            }
        }
        
        public static string PenTools {
            get {
                return ResourceManager.GetString("PenTools", resourceCulture);
            }
        }
        
        public static string PermanentlyDeleteIssue {
            get {
                return ResourceManager.GetString("PermanentlyDeleteIssue", resourceCulture);
            }
        }
        
        public static string PermanentlyDeleteIssues {
            get {
                return ResourceManager.GetString("PermanentlyDeleteIssues", resourceCulture);
            }
        }
        
        public static string PersonalMarkups {
            get {
                return ResourceManager.GetString("PersonalMarkups", resourceCulture);
            }
        }
        
        /// <summary>
        /// The nine PgFormBoolean keys are each looked up on their own. Nothing here groups them
        /// into pairs such as Yes/No or Pass/Fail; any pairing is done by callers that read two of
        /// these properties.
        /// </summary>
        public static string PgFormBooleanFail {
            get {
                return ResourceManager.GetString("PgFormBooleanFail", resourceCulture);
            }
        }
        
        public static string PgFormBooleanFalse {
            get {
                return ResourceManager.GetString("PgFormBooleanFalse", resourceCulture);
            }
        }
        
        public static string PgFormBooleanMinus {
            get {
                return ResourceManager.GetString("PgFormBooleanMinus", resourceCulture);
            }
        }
        
        public static string PgFormBooleanNA {
            get {
                return ResourceManager.GetString("PgFormBooleanNA", resourceCulture);
            }
        }
        
        public static string PgFormBooleanNo {
            get {
                return ResourceManager.GetString("PgFormBooleanNo", resourceCulture);
            }
        }
        
        public static string PgFormBooleanPass {
            get {
                return ResourceManager.GetString("PgFormBooleanPass", resourceCulture);
            }
        }
        
        public static string PgFormBooleanPlus {
            get {
                return ResourceManager.GetString("PgFormBooleanPlus", resourceCulture);
            }
        }
        
        public static string PgFormBooleanTrue {
            get {
                return ResourceManager.GetString("PgFormBooleanTrue", resourceCulture);
            }
        }
        
        public static string PgFormBooleanYes {
            get {
                return ResourceManager.GetString("PgFormBooleanYes", resourceCulture);
            }
        }
        
        public static string Photo {
            get {
                return ResourceManager.GetString("Photo", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key may contain digits; it is still matched as an exact string, and only the stored
        /// entry determines the returned text.
        /// </summary>
        public static string Photo360 {
            get {
                return ResourceManager.GetString("Photo360", resourceCulture);
            }
        }
        
        /// <summary>
        /// The date-format keys return text only. No date value is formatted here; a caller that
        /// passes a date into the pattern uses the culture it chooses, which need not be
        /// resourceCulture.
        /// </summary>
        public static string PhotoAddedOnDateFormat {
            get {
                return ResourceManager.GetString("PhotoAddedOnDateFormat", resourceCulture);
            }
        }
        
        public static string PhotoCaptureDateFormat {
            get {
                return ResourceManager.GetString("PhotoCaptureDateFormat", resourceCulture);
            }
        }
        
        public static string PhotoCapturedTitleAppendage {
            get {
                return ResourceManager.GetString("PhotoCapturedTitleAppendage", resourceCulture);
            }
        }
        
        public static string PhotoCaptureTypeGeneric {
            get {
                return ResourceManager.GetString("PhotoCaptureTypeGeneric", resourceCulture);
            }
        }
        
        public static string PhotoCaptureTypePhotoMarkup {
            get {
                return ResourceManager.GetString("PhotoCaptureTypePhotoMarkup", resourceCulture);
            }
        }
        
        public static string PhotoCaptureTypeStamp {
            get {
                return ResourceManager.GetString("PhotoCaptureTypeStamp", resourceCulture);
            }
        }
        
        public static string PhotoCaptureWindowPickFiles {
            get {
                return ResourceManager.GetString("PhotoCaptureWindowPickFiles", resourceCulture);
            }
        }
        
        public static string PhotoCaptureWindowRetake {
            get {
                return ResourceManager.GetString("PhotoCaptureWindowRetake", resourceCulture);
            }
        }
        
        public static string PhotoCaptureWindowTitle {
            get {
                return ResourceManager.GetString("PhotoCaptureWindowTitle", resourceCulture);
            }
        }
        
        public static string PhotoCount {
            get {
                return ResourceManager.GetString("PhotoCount", resourceCulture);
            }
        }
        
        public static string PhotoDetailsDrawerTitle {
            get {
                return ResourceManager.GetString("PhotoDetailsDrawerTitle", resourceCulture);
            }
        }
        
        public static string PhotoDownloadDescription {
            get {
                return ResourceManager.GetString("PhotoDownloadDescription", resourceCulture);
            }
        }
        
        public static string PhotoDownloadTitle {
            get {
                return ResourceManager.GetString("PhotoDownloadTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two export order labels are independent of MostRecentFirst and MostRecentLast above,
        /// so the same ordering can be worded differently in photo export than in other lists.
        /// </summary>
        public static string PhotoExportNewestToOldest {
            get {
                return ResourceManager.GetString("PhotoExportNewestToOldest", resourceCulture);
            }
        }
        
        public static string PhotoExportOldestToNewest {
            get {
                return ResourceManager.GetString("PhotoExportOldestToNewest", resourceCulture);
            }
        }
        
        public static string PhotoFilterTitle {
            get {
                return ResourceManager.GetString("PhotoFilterTitle", resourceCulture);
            }
        }
        
        public static string PhotoGallery {
            get {
                return ResourceManager.GetString("PhotoGallery", resourceCulture);
            }
        }
        
        public static string PhotoLogFilterAndOperationLabel {
            get {
                return ResourceManager.GetString("PhotoLogFilterAndOperationLabel", resourceCulture);
            }
        }
        
        public static string PhotoLogListHeader {
            get {
                return ResourceManager.GetString("PhotoLogListHeader", resourceCulture);
            }
        }
        
        public static string PhotoLogMapHeader {
            get {
                return ResourceManager.GetString("PhotoLogMapHeader", resourceCulture);
            }
        }
        
        public static string PhotoLogPhotoReportDescription {
            get {
                return ResourceManager.GetString("PhotoLogPhotoReportDescription", resourceCulture);
            }
        }
        
        public static string PhotoLogZipDownloadDescription {
            get {
                return ResourceManager.GetString("PhotoLogZipDownloadDescription", resourceCulture);
            }
        }
        
        public static string PhotoOrder {
            get {
                return ResourceManager.GetString("PhotoOrder", resourceCulture);
            }
        }
        
        public static string PhotoReferences {
            get {
                return ResourceManager.GetString("PhotoReferences", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "WithCount" keys hold whatever pattern is stored for them. The count they name must
        /// be supplied by the caller, and one pattern is used for every count since no plural
        /// variant is chosen here.
        /// </summary>
        public static string PhotoReferencesWithCount {
            get {
                return ResourceManager.GetString("PhotoReferencesWithCount", resourceCulture);
            }
        }
        
        public static string PhotoReport {
            get {
                return ResourceManager.GetString("PhotoReport", resourceCulture);
            }
        }
        
        public static string Photos {
            get {
                return ResourceManager.GetString("Photos", resourceCulture);
            }
        }
        
        public static string PhotosAndVideosWithCount {
            get {
                return ResourceManager.GetString("PhotosAndVideosWithCount", resourceCulture);
            }
        }
        
        public static string PhotoSearchNoMapResultsDescription {
            get {
                return ResourceManager.GetString("PhotoSearchNoMapResultsDescription", resourceCulture);
            }
        }
        
        public static string PhotoSearchNoResultsDescription {
            get {
                return ResourceManager.GetString("PhotoSearchNoResultsDescription", resourceCulture);
            }
        }
        
        public static string PhotoSearchNoResultsTitle {
            get {
                return ResourceManager.GetString("PhotoSearchNoResultsTitle", resourceCulture);
            }
        }
        
        public static string PhotoSearchPlaceholder {
            get {
                return ResourceManager.GetString("PhotoSearchPlaceholder", resourceCulture);
            }
        }
        
        public static string PhotosPerRow {
            get {
                return ResourceManager.GetString("PhotosPerRow", resourceCulture);
            }
        }
        
        public static string PhotosPerRowFormat {
            get {
                return ResourceManager.GetString("PhotosPerRowFormat", resourceCulture);
            }
        }
        
        public static string PhotosWithCount {
            get {
                return ResourceManager.GetString("PhotosWithCount", resourceCulture);
            }
        }
        
        public static string PhotoType {
            get {
                return ResourceManager.GetString("PhotoType", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each photo type is its own key. Mapping a photo's type value to one of these properties
        /// is done outside this class, and a type with no matching property has no text here.
        /// </summary>
        public static string PhotoTypeAnnotation {
            get {
                return ResourceManager.GetString("PhotoTypeAnnotation", resourceCulture);
            }
        }
        
        public static string PhotoTypeFieldReport {
            get {
                return ResourceManager.GetString("PhotoTypeFieldReport", resourceCulture);
            }
        }
        
        public static string PhotoTypeForm {
            get {
                return ResourceManager.GetString("PhotoTypeForm", resourceCulture);
            }
        }
        
        public static string PhotoTypeGallery {
            get {
                return ResourceManager.GetString("PhotoTypeGallery", resourceCulture);
            }
        }
        
        public static string PhotoTypeIssue {
            get {
                return ResourceManager.GetString("PhotoTypeIssue", resourceCulture);
            }
        }
        
        public static string PhotoTypeOther {
            get {
                return ResourceManager.GetString("PhotoTypeOther", resourceCulture);
            }
        }
        
        /// <summary>
        /// The default zip name is culture-dependent display text. Two users on different cultures
        /// can get different default names from the same call.
        /// </summary>
        public static string PhotoZipDefaultName {
            get {
                return ResourceManager.GetString("PhotoZipDefaultName", resourceCulture);
            }
        }
        
        public static string PlaceholderFieldReportSearch {
            get {
                return ResourceManager.GetString("PlaceholderFieldReportSearch", resourceCulture);
            }
        }
        
        public static string PlaceholderFieldReportSearchNew {
            get {
                return ResourceManager.GetString("PlaceholderFieldReportSearchNew", resourceCulture);
            }
        }
        
        public static string PlaceholderTextTeamSearch {
            get {
                return ResourceManager.GetString("PlaceholderTextTeamSearch", resourceCulture);
            }
        }
        
        public static string Placement {
            get {
                return ResourceManager.GetString("Placement", resourceCulture);
            }
        }


        /// <summary>
        /// These four keys sit between Placement and Play only in source order. Member order in the
        /// class has no effect on lookup, which goes purely by the quoted key.
        /// </summary>
        public static string DordeTorCore {
            get {
                return ResourceManager.GetString("DordeTorCore", resourceCulture);
            }
        }
        
        public static string DordeTorReport {
            get {
                return ResourceManager.GetString("DordeTorReport", resourceCulture);
            }
        }
        
        public static string DordeTorSubscription {
            get {
                return ResourceManager.GetString("DordeTorSubscription", resourceCulture);
            }
        }
        
        public static string DordeTorTaskSpreadsheet {
            get {
                return ResourceManager.GetString("DordeTorTaskSpreadsheet", resourceCulture);
            }
        }
        
        public static string Play {
            get {
                return ResourceManager.GetString("Play", resourceCulture);
            }
        }
        
        public static string Plumbing {
            get {
                return ResourceManager.GetString("Plumbing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each plural pair offers only a "1" and a "2" key. Choosing between them by count is the
        /// caller's job, since no getter here takes a number.
        /// </summary>
        public static string PluralFormActiveFilters1 {
            get {
                return ResourceManager.GetString("PluralFormActiveFilters1", resourceCulture);
            }
        }
        
        public static string PluralFormActiveFilters2 {
            get {
                return ResourceManager.GetString("PluralFormActiveFilters2", resourceCulture);
            }
        }
        
        public static string PluralFormArrows1 {
            get {
                return ResourceManager.GetString("PluralFormArrows1", resourceCulture);
            }
        }
        
        public static string PluralFormArrows2 {
            get {
                return ResourceManager.GetString("PluralFormArrows2", resourceCulture);
            }
        }
        
        public static string PluralFormAssignee1 {
            get {
                return ResourceManager.GetString("PluralFormAssignee1", resourceCulture);
            }
        }
        
        public static string PluralFormAssignee2 {
            get {
                return ResourceManager.GetString("PluralFormAssignee2", resourceCulture);
            }
        }
        
        public static string PluralFormCalibrations1 {
            get {
                return ResourceManager.GetString("PluralFormCalibrations1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this last property follows the same path as all the others: one GetString call
        /// with the fixed key and the current resourceCulture, with the result returned as is.
        /// </summary>
        public static string PluralFormCalibrations2 {
            get {
                return ResourceManager.GetString("PluralFormCalibrations2", resourceCulture);
            }
        }
    }
}
