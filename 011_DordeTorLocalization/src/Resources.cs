/*
 * Exposes localized UI text as static read-only string properties, one per resource key, running
 * from the paired plural-form keys through the report labels. Every getter passes its own key
 * literal, along with the shared resourceCulture field, to the shared ResourceManager and returns
 * whatever GetString yields, without caching, formatting or changing it. Both the manager and the
 * culture belong to the other part of this partial class, so assigning resourceCulture changes
 * what every later read here returns. The getters keep no state of their own, so they can be read
 * in any order, any number of times.
 */
namespace DordeTor.Localization {
    public partial class Resources {
        
        /// <summary>
        /// Keys ending in 1 and 2 come in pairs that are looked up independently of each other; no
        /// getter takes a count or chooses one of a pair, so that choice is made wherever the pair
        /// is read.
        /// </summary>
        public static string PluralFormCameraMarkups1 {
            get {
                // The string literal, not the property name, is what finds the text: renaming the
                // property leaves lookups working, while editing the literal breaks the match with
                // the resource entry of that name.
                return ResourceManager.GetString("PluralFormCameraMarkups1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate resource entry from its 1 sibling, so a translation can supply one of
        /// the two and not the other, and nothing in these getters would detect the gap.
        /// </summary>
        public static string PluralFormCameraMarkups2 {
            get {
                // Each read performs a fresh lookup; nothing is stored in this class between
                // calls, so code that reads the same property many times in a loop can keep the
                // result in a local instead.
                return ResourceManager.GetString("PluralFormCameraMarkups2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as the pairs above. The getter forwards the key unchanged, so the two
        /// halves of the pair stay tied only by their shared spelling apart from the trailing
        /// digit.
        /// </summary>
        public static string PluralFormChanges1 {
            get {
                // With the standard resource lookup, a key that has no entry for the culture or
                // any of its fallbacks gives null rather than an exception, so a caller that
                // formats or concatenates this value should allow for null.
                return ResourceManager.GetString("PluralFormChanges1", resourceCulture);
            }
        }
        
        public static string PluralFormChanges2 {
            get {
                return ResourceManager.GetString("PluralFormChanges2", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read on every call, not captured once: if it is set to another
        /// culture between two reads of this property, the second read returns that culture's text.
        /// </summary>
        public static string PluralFormClouds1 {
            get {
                return ResourceManager.GetString("PluralFormClouds1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit at the end of the key is the only thing that distinguishes this entry from its
        /// 1 sibling; keeping both literals in step with the resource file is what keeps the pair
        /// usable.
        /// </summary>
        public static string PluralFormClouds2 {
            get {
                return ResourceManager.GetString("PluralFormClouds2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no number, so it cannot pick a form by count itself; a caller working
        /// with, for example, 1 and then 5 items decides which of the two Days keys to read each
        /// time.
        /// </summary>
        public static string PluralFormDays1 {
            get {
                return ResourceManager.GetString("PluralFormDays1", resourceCulture);
            }
        }
        
        public static string PluralFormDays2 {
            get {
                return ResourceManager.GetString("PluralFormDays2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every property in this part has the same key spelling as its own name, as here with
        /// PluralFormGalleryItems1; keeping that match makes a missing entry easy to find from the
        /// property that reads it.
        /// </summary>
        public static string PluralFormGalleryItems1 {
            get {
                return ResourceManager.GetString("PluralFormGalleryItems1", resourceCulture);
            }
        }
        
        public static string PluralFormGalleryItems2 {
            get {
                return ResourceManager.GetString("PluralFormGalleryItems2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Static access means no instance is ever created to read this; callers write
        /// Resources.PluralFormGroups1 directly, and every caller shares the same manager and
        /// culture.
        /// </summary>
        public static string PluralFormGroups1 {
            get {
                return ResourceManager.GetString("PluralFormGroups1", resourceCulture);
            }
        }
        
        public static string PluralFormGroups2 {
            get {
                return ResourceManager.GetString("PluralFormGroups2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another independent pair. Adding a new plural pair means adding two getters like these
        /// and two entries with exactly the same key spellings.
        /// </summary>
        public static string PluralFormHighlighterLines1 {
            get {
                return ResourceManager.GetString("PluralFormHighlighterLines1", resourceCulture);
            }
        }
        
        public static string PluralFormHighlighterLines2 {
            get {
                return ResourceManager.GetString("PluralFormHighlighterLines2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Hyperlinks and Links, below, are separate pairs with separate keys; the getters share no
        /// text, so changing one entry leaves the other untouched.
        /// </summary>
        public static string PluralFormHyperlinks1 {
            get {
                return ResourceManager.GetString("PluralFormHyperlinks1", resourceCulture);
            }
        }
        
        public static string PluralFormHyperlinks2 {
            get {
                return ResourceManager.GetString("PluralFormHyperlinks2", resourceCulture);
            }
        }
        
        public static string PluralFormLinks1 {
            get {
                return ResourceManager.GetString("PluralFormLinks1", resourceCulture);
            }
        }
        
        public static string PluralFormLinks2 {
            get {
                return ResourceManager.GetString("PluralFormLinks2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Capital in the key marks an entry distinct from any similarly named one; the getter
        /// applies no casing of its own, so any capitalization must already be in the stored text.
        /// </summary>
        public static string PluralFormManagersCapital1 {
            get {
                return ResourceManager.GetString("PluralFormManagersCapital1", resourceCulture);
            }
        }
        
        public static string PluralFormManagersCapital2 {
            get {
                return ResourceManager.GetString("PluralFormManagersCapital2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored; the getter does no trimming, casing or substitution on the looked-up
        /// value.
        /// </summary>
        public static string PluralFormMatches1 {
            get {
                return ResourceManager.GetString("PluralFormMatches1", resourceCulture);
            }
        }
        
        public static string PluralFormMatches2 {
            get {
                return ResourceManager.GetString("PluralFormMatches2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Follows the same two-entry layout as every other PluralForm pair in this part.
        /// </summary>
        public static string PluralFormMeasurements1 {
            get {
                return ResourceManager.GetString("PluralFormMeasurements1", resourceCulture);
            }
        }
        
        public static string PluralFormMeasurements2 {
            get {
                return ResourceManager.GetString("PluralFormMeasurements2", resourceCulture);
            }
        }
        
        /// <summary>
        /// PenLines and HighlighterLines, above, are distinct pairs, each with its own two keys.
        /// </summary>
        public static string PluralFormPenLines1 {
            get {
                return ResourceManager.GetString("PluralFormPenLines1", resourceCulture);
            }
        }
        
        public static string PluralFormPenLines2 {
            get {
                return ResourceManager.GetString("PluralFormPenLines2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another pair with the same shape: two keys that differ only in the final digit, each
        /// read through its own getter.
        /// </summary>
        public static string PluralFormPeople1 {
            get {
                return ResourceManager.GetString("PluralFormPeople1", resourceCulture);
            }
        }
        
        public static string PluralFormPeople2 {
            get {
                return ResourceManager.GetString("PluralFormPeople2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter is one expression with no branches, so the only ways this read can behave
        /// differently are a changed resourceCulture or a changed resource entry.
        /// </summary>
        public static string PluralFormPhotos1 {
            get {
                return ResourceManager.GetString("PluralFormPhotos1", resourceCulture);
            }
        }
        
        public static string PluralFormPhotos2 {
            get {
                return ResourceManager.GetString("PluralFormPhotos2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled Reference in the singular, unlike the ReferencesCapital pair that
        /// follows; both pairs are kept exactly as spelled, since the literals must match the
        /// resource entries.
        /// </summary>
        public static string PluralFormReference1 {
            get {
                return ResourceManager.GetString("PluralFormReference1", resourceCulture);
            }
        }
        
        public static string PluralFormReference2 {
            get {
                return ResourceManager.GetString("PluralFormReference2", resourceCulture);
            }
        }
        
        /// <summary>
        /// A distinct pair from the one above; the two Reference pairs do not fall back to each
        /// other, because each getter asks only for its own key.
        /// </summary>
        public static string PluralFormReferencesCapital1 {
            get {
                return ResourceManager.GetString("PluralFormReferencesCapital1", resourceCulture);
            }
        }
        
        public static string PluralFormReferencesCapital2 {
            get {
                return ResourceManager.GetString("PluralFormReferencesCapital2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same two-key pattern, spelled with Capital in the key like the Managers and References
        /// pairs.
        /// </summary>
        public static string PluralFormReviewersCapital1 {
            get {
                return ResourceManager.GetString("PluralFormReviewersCapital1", resourceCulture);
            }
        }
        
        public static string PluralFormReviewersCapital2 {
            get {
                return ResourceManager.GetString("PluralFormReviewersCapital2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as spelled here; it must stay identical to the entry name in the
        /// resource file.
        /// </summary>
        public static string PluralFormRfis1 {
            get {
                return ResourceManager.GetString("PluralFormRfis1", resourceCulture);
            }
        }
        
        public static string PluralFormRfis2 {
            get {
                return ResourceManager.GetString("PluralFormRfis2", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of many parallel pairs; none of these getters depends on any other, so pairs can be
        /// added or removed one at a time.
        /// </summary>
        public static string PluralFormRootCauses1 {
            get {
                return ResourceManager.GetString("PluralFormRootCauses1", resourceCulture);
            }
        }
        
        public static string PluralFormRootCauses2 {
            get {
                return ResourceManager.GetString("PluralFormRootCauses2", resourceCulture);
            }
        }
        
        /// <summary>
        /// SelectedSheets and Sheets, below, are separate pairs; reading one never touches the
        /// other's entries.
        /// </summary>
        public static string PluralFormSelectedSheets1 {
            get {
                return ResourceManager.GetString("PluralFormSelectedSheets1", resourceCulture);
            }
        }
        
        public static string PluralFormSelectedSheets2 {
            get {
                return ResourceManager.GetString("PluralFormSelectedSheets2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two lookups per pair are needed when a caller wants both forms at once, since each
        /// property returns only one entry.
        /// </summary>
        public static string PluralFormShapes1 {
            get {
                return ResourceManager.GetString("PluralFormShapes1", resourceCulture);
            }
        }
        
        public static string PluralFormShapes2 {
            get {
                return ResourceManager.GetString("PluralFormShapes2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same pattern as the pairs above, with a key matching the property name.
        /// </summary>
        public static string PluralFormSheets1 {
            get {
                return ResourceManager.GetString("PluralFormSheets1", resourceCulture);
            }
        }
        
        public static string PluralFormSheets2 {
            get {
                return ResourceManager.GetString("PluralFormSheets2", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, the culture is not passed by the caller; only resourceCulture
        /// decides which language comes back.
        /// </summary>
        public static string PluralFormTasks1 {
            get {
                return ResourceManager.GetString("PluralFormTasks1", resourceCulture);
            }
        }
        
        public static string PluralFormTasks2 {
            get {
                return ResourceManager.GetString("PluralFormTasks2", resourceCulture);
            }
        }
        
        /// <summary>
        /// TextMarkups and CameraMarkups, at the top, are parallel pairs with separate keys.
        /// </summary>
        public static string PluralFormTextMarkups1 {
            get {
                return ResourceManager.GetString("PluralFormTextMarkups1", resourceCulture);
            }
        }
        
        public static string PluralFormTextMarkups2 {
            get {
                return ResourceManager.GetString("PluralFormTextMarkups2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled User in the singular and is looked up as written.
        /// </summary>
        public static string PluralFormUser1 {
            get {
                return ResourceManager.GetString("PluralFormUser1", resourceCulture);
            }
        }
        
        public static string PluralFormUser2 {
            get {
                return ResourceManager.GetString("PluralFormUser2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last of the numbered pairs in this part; the next key has no 1 or 2 sibling.
        /// </summary>
        public static string PluralFormWatchersCapital1 {
            get {
                return ResourceManager.GetString("PluralFormWatchersCapital1", resourceCulture);
            }
        }
        
        public static string PluralFormWatchersCapital2 {
            get {
                return ResourceManager.GetString("PluralFormWatchersCapital2", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no 1 or 2 sibling, so only one entry is ever looked up for it, unlike the
        /// PluralForm pairs above.
        /// </summary>
        public static string PluralSheetTextMatchesCount {
            get {
                return ResourceManager.GetString("PluralSheetTextMatchesCount", resourceCulture);
            }
        }
        
        /// <summary>
        /// Even a key as short as this goes through the full culture-aware lookup, so its text can
        /// differ per culture like any other entry.
        /// </summary>
        public static string Plus {
            get {
                return ResourceManager.GetString("Plus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Cancel and Create button texts, below, are separate entries, each read through its
        /// own getter.
        /// </summary>
        public static string PolygonCancelButtonText {
            get {
                return ResourceManager.GetString("PolygonCancelButtonText", resourceCulture);
            }
        }
        
        public static string PolygonCreateButtonText {
            get {
                return ResourceManager.GetString("PolygonCreateButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        /// A plain label lookup; the value is returned exactly as stored for the current
        /// resourceCulture.
        /// </summary>
        public static string PolygonTool {
            get {
                return ResourceManager.GetString("PolygonTool", resourceCulture);
            }
        }
        
        /// <summary>
        /// Longer descriptive text is handled no differently from short labels: one key, one
        /// lookup, the stored string returned whole.
        /// </summary>
        public static string PowerCollaboratorPermissionsDescription {
            get {
                return ResourceManager.GetString("PowerCollaboratorPermissionsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// A key named Format is still returned raw: any placeholders the stored text holds are
        /// left unfilled here, so the caller supplies the arguments, and a translation whose
        /// placeholders do not match only shows up when the caller formats it.
        /// </summary>
        public static string PoweredByDarkskyFormat {
            get {
                return ResourceManager.GetString("PoweredByDarkskyFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Label key is separate from the Format key above it, so the two can be translated
        /// independently.
        /// </summary>
        public static string PoweredByDarkskyLabel {
            get {
                return ResourceManager.GetString("PoweredByDarkskyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another single-entry lookup with no arguments.
        /// </summary>
        public static string PrepareToPrint {
            get {
                return ResourceManager.GetString("PrepareToPrint", resourceCulture);
            }
        }
        
        /// <summary>
        /// Message text is fetched the same way as labels; the getter decides nothing about when
        /// the message is shown.
        /// </summary>
        public static string PreventRfiLockingMessage {
            get {
                return ResourceManager.GetString("PreventRfiLockingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Previous and the three keys after it are separate entries; they share no common text,
        /// even though the keys share a prefix.
        /// </summary>
        public static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        /// <summary>
        /// Looked up separately from Previous; changing one of these entries has no effect on the
        /// others.
        /// </summary>
        public static string PreviousPage {
            get {
                return ResourceManager.GetString("PreviousPage", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of these navigation keys needs its own resource entry; none is built from Previous.
        /// </summary>
        public static string PreviousPhoto {
            get {
                return ResourceManager.GetString("PreviousPhoto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same single-key lookup as the three Previous keys above.
        /// </summary>
        public static string PreviousSheet {
            get {
                return ResourceManager.GetString("PreviousSheet", resourceCulture);
            }
        }
        
        /// <summary>
        /// Print and PrintDescription, below, are separate keys, so a control showing both performs
        /// two lookups.
        /// </summary>
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        public static string PrintDescription {
            get {
                return ResourceManager.GetString("PrintDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entries run in case-insensitive alphabetical order of key, which is why this key
        /// comes before PrintSheet; putting a new getter in its slot keeps that order.
        /// </summary>
        public static string PrintedWithDordeTor {
            get {
                return ResourceManager.GetString("PrintedWithDordeTor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain lookup with no arguments.
        /// </summary>
        public static string PrintSheet {
            get {
                return ResourceManager.GetString("PrintSheet", resourceCulture);
            }
        }
        
        /// <summary>
        /// A separate description entry from PrintDescription above; the two are not linked by the
        /// code.
        /// </summary>
        public static string PrintSnapshotDescription {
            get {
                return ResourceManager.GetString("PrintSnapshotDescription", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-key lookup; the returned text is whatever the current culture's entry holds.
        /// </summary>
        public static string Priority {
            get {
                return ResourceManager.GetString("Priority", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned unformatted like the other Format keys; any substitution of progress values
        /// happens where the string is used.
        /// </summary>
        public static string ProgressTextFormat {
            get {
                return ResourceManager.GetString("ProgressTextFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the label for the current resourceCulture at each read.
        /// </summary>
        public static string ProjectFiles {
            get {
                return ResourceManager.GetString("ProjectFiles", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no documentation comment, unlike the Modal Body and Header keys that
        /// follow, but it is read in exactly the same way.
        /// </summary>
        public static string ProjectFilesDontSyncDialogText {
            get {
                return ResourceManager.GetString("ProjectFilesDontSyncDialogText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project files are kept online only and are not synced to this computer..
        /// </summary>
        public static string ProjectFilesDontSyncModalBody {
            // The Body and Header texts are separate keys, so a dialog that shows both makes two
            // independent lookups.
            get {
                return ResourceManager.GetString("ProjectFilesDontSyncModalBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project files don't sync.
        /// </summary>
        public static string ProjectFilesDontSyncModalHeader {
            // Looked up independently of the Body key above; either entry can change without the
            // other.
            get {
                return ResourceManager.GetString("ProjectFilesDontSyncModalHeader", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProjectHistory keys hold one text per kind of history entry; nothing in this part
        /// maps an event to a key, so that mapping lives wherever these getters are called.
        /// </summary>
        public static string ProjectHistoryAddCollab {
            get {
                return ResourceManager.GetString("ProjectHistoryAddCollab", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Null suffix marks a separate entry from ProjectHistoryAddCollab; this getter does
        /// not test any data for null, it only reads the entry with this name.
        /// </summary>
        public static string ProjectHistoryAddCollabNull {
            get {
                return ResourceManager.GetString("ProjectHistoryAddCollabNull", resourceCulture);
            }
        }
        
        /// <summary>
        /// One history text per key, with no shared fragments; ChangeTaskStatus and NewTaskStatus,
        /// further down, are separate entries.
        /// </summary>
        public static string ProjectHistoryChangeTaskStatus {
            get {
                return ResourceManager.GetString("ProjectHistoryChangeTaskStatus", resourceCulture);
            }
        }
        
        public static string ProjectHistoryDeletedDocument {
            get {
                return ResourceManager.GetString("ProjectHistoryDeletedDocument", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain lookup; any detail values are inserted by the caller.
        /// </summary>
        public static string ProjectHistoryDetailMarkupName {
            get {
                return ResourceManager.GetString("ProjectHistoryDetailMarkupName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetched like any other label; this getter does no error handling of its own.
        /// </summary>
        public static string ProjectHistoryError {
            get {
                return ResourceManager.GetString("ProjectHistoryError", resourceCulture);
            }
        }
        
        /// <summary>
        /// The FieldReport history keys from here on are all independent entries, each with its own
        /// getter.
        /// </summary>
        public static string ProjectHistoryFieldReportArchived {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportArchived", resourceCulture);
            }
        }
        
        public static string ProjectHistoryFieldReportCreated {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportCreated", resourceCulture);
            }
        }
        
        /// <summary>
        /// Active and Inactive, below, are separate keys, so each status reads its own entry.
        /// </summary>
        public static string ProjectHistoryFieldReportStatusActive {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportStatusActive", resourceCulture);
            }
        }
        
        public static string ProjectHistoryFieldReportStatusInactive {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportStatusInactive", resourceCulture);
            }
        }
        
        public static string ProjectHistoryFieldReportSubmitted {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportSubmitted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same direct lookup as the other FieldReport history keys.
        /// </summary>
        public static string ProjectHistoryFieldReportTemplate {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportTemplate", resourceCulture);
            }
        }
        
        public static string ProjectHistoryFieldReportUnarchived {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportUnarchived", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-key lookup with no arguments.
        /// </summary>
        public static string ProjectHistoryFieldReportUserAccess {
            get {
                return ResourceManager.GetString("ProjectHistoryFieldReportUserAccess", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Group history keys, for created, deleted, renamed and users added or removed, each
        /// read their own entry.
        /// </summary>
        public static string ProjectHistoryGroupCreated {
            get {
                return ResourceManager.GetString("ProjectHistoryGroupCreated", resourceCulture);
            }
        }
        
        public static string ProjectHistoryGroupDeleted {
            get {
                return ResourceManager.GetString("ProjectHistoryGroupDeleted", resourceCulture);
            }
        }
        
        public static string ProjectHistoryGroupRenamed {
            get {
                return ResourceManager.GetString("ProjectHistoryGroupRenamed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Added and Removed texts, below, are separate keys; neither is derived from the
        /// other.
        /// </summary>
        public static string ProjectHistoryGroupUsersAdded {
            get {
                return ResourceManager.GetString("ProjectHistoryGroupUsersAdded", resourceCulture);
            }
        }
        
        public static string ProjectHistoryGroupUsersRemoved {
            get {
                return ResourceManager.GetString("ProjectHistoryGroupUsersRemoved", resourceCulture);
            }
        }
        
        /// <summary>
        /// Independent lookup; the stored text is returned unchanged.
        /// </summary>
        public static string ProjectHistoryNewAnnotation {
            get {
                return ResourceManager.GetString("ProjectHistoryNewAnnotation", resourceCulture);
            }
        }
        
        public static string ProjectHistoryNewDocument {
            get {
                return ResourceManager.GetString("ProjectHistoryNewDocument", resourceCulture);
            }
        }
        
        public static string ProjectHistoryNewTask {
            get {
                return ResourceManager.GetString("ProjectHistoryNewTask", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with AddCollabNull, the Null suffix names a separate entry from
        /// ProjectHistoryNewTask, and the getter checks no data.
        /// </summary>
        public static string ProjectHistoryNewTaskNull {
            get {
                return ResourceManager.GetString("ProjectHistoryNewTaskNull", resourceCulture);
            }
        }
        
        public static string ProjectHistoryNewTaskStatus {
            get {
                return ResourceManager.GetString("ProjectHistoryNewTaskStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Remove and RemovedFromProject texts, below, are separate keys.
        /// </summary>
        public static string ProjectHistoryRemoveCollab {
            get {
                return ResourceManager.GetString("ProjectHistoryRemoveCollab", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRemovedFromProject {
            get {
                return ResourceManager.GetString("ProjectHistoryRemovedFromProject", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Rfi history keys from here on each read one entry; AssigneeAdded, AssigneeRemoved
        /// and AssigneesChanged are three independent texts.
        /// </summary>
        public static string ProjectHistoryRfiAssigneeAdded {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiAssigneeAdded", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiAssigneeRemoved {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiAssigneeRemoved", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiAssigneesChanged {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiAssigneesChanged", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiCreated {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiCreated", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiDeleted {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// Locked and Unlocked, further down, are separate entries read through separate getters.
        /// </summary>
        public static string ProjectHistoryRfiLocked {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiLocked", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain lookup; whatever old status value the text refers to is supplied by the caller.
        /// </summary>
        public static string ProjectHistoryRfiOldStatusText {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiOldStatusText", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiPropertyAdded {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiPropertyAdded", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiPropertyUpdated {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiPropertyUpdated", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Reference Added, Removed and Changed texts are three keys, each read independently.
        /// </summary>
        public static string ProjectHistoryRfiReferenceAdded {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiReferenceAdded", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiReferenceRemoved {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiReferenceRemoved", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiReferencesChanged {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiReferencesChanged", resourceCulture);
            }
        }
        
        public static string ProjectHistoryRfiStatusChanged {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiStatusChanged", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single lookup, returned as stored.
        /// </summary>
        public static string ProjectHistoryRfiUnlocked {
            get {
                return ResourceManager.GetString("ProjectHistoryRfiUnlocked", resourceCulture);
            }
        }
        
        public static string ProjectHistorySheetEdited {
            get {
                return ResourceManager.GetString("ProjectHistorySheetEdited", resourceCulture);
            }
        }
        
        /// <summary>
        /// Added and Removed assignable texts are separate entries.
        /// </summary>
        public static string ProjectHistoryTaskAssignablesAdded {
            get {
                return ResourceManager.GetString("ProjectHistoryTaskAssignablesAdded", resourceCulture);
            }
        }
        
        public static string ProjectHistoryTaskAssignablesRemoved {
            get {
                return ResourceManager.GetString("ProjectHistoryTaskAssignablesRemoved", resourceCulture);
            }
        }
        
        public static string ProjectHistoryTaskListChanged {
            get {
                return ResourceManager.GetString("ProjectHistoryTaskListChanged", resourceCulture);
            }
        }
        
        public static string ProjectHistoryTaskOther {
            get {
                return ResourceManager.GetString("ProjectHistoryTaskOther", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only returns the text stored under this key; nothing here sends unrecognized history
        /// entries to it, since that choice is made by the caller.
        /// </summary>
        public static string ProjectHistoryUnknown {
            get {
                return ResourceManager.GetString("ProjectHistoryUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last ProjectHistory key in this part; like the rest, it is a direct lookup.
        /// </summary>
        public static string ProjectHistoryVersionSet {
            get {
                return ResourceManager.GetString("ProjectHistoryVersionSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Description and Title texts, below, are separate keys, so a screen showing both
        /// reads two entries.
        /// </summary>
        public static string ProjectHubLoadFailedDescription {
            get {
                return ResourceManager.GetString("ProjectHubLoadFailedDescription", resourceCulture);
            }
        }
        
        public static string ProjectHubLoadFailedTitle {
            get {
                return ResourceManager.GetString("ProjectHubLoadFailedTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Placeholder text is fetched like any label; whether it is shown for an empty list is
        /// decided elsewhere.
        /// </summary>
        public static string ProjectListEmptyPlaceholder {
            get {
                return ResourceManager.GetString("ProjectListEmptyPlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        /// The list header keys are independent; each column header reads its own entry.
        /// </summary>
        public static string ProjectListHeaderCode {
            get {
                return ResourceManager.GetString("ProjectListHeaderCode", resourceCulture);
            }
        }
        
        public static string ProjectListHeaderLastUpdated {
            get {
                return ResourceManager.GetString("ProjectListHeaderLastUpdated", resourceCulture);
            }
        }
        
        public static string ProjectListHeaderName {
            get {
                return ResourceManager.GetString("ProjectListHeaderName", resourceCulture);
            }
        }
        
        public static string ProjectListHeaderPermissions {
            get {
                return ResourceManager.GetString("ProjectListHeaderPermissions", resourceCulture);
            }
        }
        
        public static string ProjectListHeaderStatus {
            get {
                return ResourceManager.GetString("ProjectListHeaderStatus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-key lookup with no arguments.
        /// </summary>
        public static string ProjectListIntroVideoTitle {
            get {
                return ResourceManager.GetString("ProjectListIntroVideoTitle", resourceCulture);
            }
        }
        
        public static string ProjectListTitle {
            get {
                return ResourceManager.GetString("ProjectListTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain lookup returning the current culture's text.
        /// </summary>
        public static string ProjectMember {
            get {
                return ResourceManager.GetString("ProjectMember", resourceCulture);
            }
        }
        
        public static string ProjectNamePlaceholder {
            get {
                return ResourceManager.GetString("ProjectNamePlaceholder", resourceCulture);
            }
        }
        
        /// <summary>
        /// NeedsDownload, NeedsSyncing, NeedsUpdate, Outdated and UptoDate are five separate keys;
        /// the getters do not choose among them.
        /// </summary>
        public static string ProjectNeedsDownload {
            get {
                return ResourceManager.GetString("ProjectNeedsDownload", resourceCulture);
            }
        }
        
        public static string ProjectNeedsSyncing {
            get {
                return ResourceManager.GetString("ProjectNeedsSyncing", resourceCulture);
            }
        }
        
        public static string ProjectNeedsUpdate {
            get {
                return ResourceManager.GetString("ProjectNeedsUpdate", resourceCulture);
            }
        }
        
        public static string ProjectOutdated {
            get {
                return ResourceManager.GetString("ProjectOutdated", resourceCulture);
            }
        }
        
        public static string ProjectTags {
            get {
                return ResourceManager.GetString("ProjectTags", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled UptoDate exactly as written, and the literal must stay identical to
        /// the entry name for the lookup to succeed.
        /// </summary>
        public static string ProjectUptoDate {
            get {
                return ResourceManager.GetString("ProjectUptoDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ProxySignin keys, for the button, description and title, are separate entries, and
        /// the description is returned unformatted.
        /// </summary>
        public static string ProxySignin {
            get {
                return ResourceManager.GetString("ProxySignin", resourceCulture);
            }
        }
        
        public static string ProxySigninDescriptionFormat {
            get {
                return ResourceManager.GetString("ProxySigninDescriptionFormat", resourceCulture);
            }
        }
        
        public static string ProxySigninTitle {
            get {
                return ResourceManager.GetString("ProxySigninTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-key lookup.
        /// </summary>
        public static string ProxyUserName {
            get {
                return ResourceManager.GetString("ProxyUserName", resourceCulture);
            }
        }
        
        public static string Publish {
            get {
                return ResourceManager.GetString("Publish", resourceCulture);
            }
        }
        
        /// <summary>
        /// Published, PublishedStatus and PublishedToProject are distinct keys, each with its own
        /// text.
        /// </summary>
        public static string Published {
            get {
                return ResourceManager.GetString("Published", resourceCulture);
            }
        }
        
        public static string PublishedMarkup {
            get {
                return ResourceManager.GetString("PublishedMarkup", resourceCulture);
            }
        }
        
        /// <summary>
        /// PublishedMarkup and PublishedMarkups are separate entries that differ only by the
        /// trailing s; each getter reads only its own.
        /// </summary>
        public static string PublishedMarkups {
            get {
                return ResourceManager.GetString("PublishedMarkups", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as stored for the current resourceCulture.
        /// </summary>
        public static string PublishedNewVersionActionCenterText {
            get {
                return ResourceManager.GetString("PublishedNewVersionActionCenterText", resourceCulture);
            }
        }
        
        public static string PublishedStatus {
            get {
                return ResourceManager.GetString("PublishedStatus", resourceCulture);
            }
        }
        
        public static string PublishedToProject {
            get {
                return ResourceManager.GetString("PublishedToProject", resourceCulture);
            }
        }
        
        public static string PublishLog {
            get {
                return ResourceManager.GetString("PublishLog", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PublishRedirectConfirmation caption, launch button and title are three keys read
        /// independently.
        /// </summary>
        public static string PublishRedirectConfirmationCaption {
            get {
                return ResourceManager.GetString("PublishRedirectConfirmationCaption", resourceCulture);
            }
        }
        
        public static string PublishRedirectConfirmationLaunchButton {
            get {
                return ResourceManager.GetString("PublishRedirectConfirmationLaunchButton", resourceCulture);
            }
        }
        
        public static string PublishRedirectConfirmationTitle {
            get {
                return ResourceManager.GetString("PublishRedirectConfirmationTitle", resourceCulture);
            }
        }
        
        public static string PublishToProject {
            get {
                return ResourceManager.GetString("PublishToProject", resourceCulture);
            }
        }
        
        /// <summary>
        /// Template type labels, here and in QualityTemplateType below, are independent entries.
        /// </summary>
        public static string PunchlistTemplateType {
            get {
                return ResourceManager.GetString("PunchlistTemplateType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Add and Remove favorite-sheet Format keys are returned raw, with any placeholders
        /// left for the caller to fill.
        /// </summary>
        public static string PushAddFavoriteSheetFormat {
            get {
                return ResourceManager.GetString("PushAddFavoriteSheetFormat", resourceCulture);
            }
        }
        
        public static string PushQueueCreatePhotoTagDescription {
            get {
                return ResourceManager.GetString("PushQueueCreatePhotoTagDescription", resourceCulture);
            }
        }
        
        public static string PushRemoveFavoriteSheetFormat {
            get {
                return ResourceManager.GetString("PushRemoveFavoriteSheetFormat", resourceCulture);
            }
        }
        
        public static string QualityTemplateType {
            get {
                return ResourceManager.GetString("QualityTemplateType", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Question keys that follow, for content, drafted, reviewed and references, are each
        /// separate entries.
        /// </summary>
        public static string Question {
            get {
                return ResourceManager.GetString("Question", resourceCulture);
            }
        }
        
        public static string QuestionContent {
            get {
                return ResourceManager.GetString("QuestionContent", resourceCulture);
            }
        }
        
        public static string QuestionDraftedBy {
            get {
                return ResourceManager.GetString("QuestionDraftedBy", resourceCulture);
            }
        }
        
        public static string QuestionDraftedDate {
            get {
                return ResourceManager.GetString("QuestionDraftedDate", resourceCulture);
            }
        }
        
        public static string QuestionReferences {
            get {
                return ResourceManager.GetString("QuestionReferences", resourceCulture);
            }
        }
        
        public static string QuestionReviewedBy {
            get {
                return ResourceManager.GetString("QuestionReviewedBy", resourceCulture);
            }
        }
        
        public static string QuestionReviewedDate {
            get {
                return ResourceManager.GetString("QuestionReviewedDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Quit and QuitAndUploadLater are separate keys; the longer one does not build on the
        /// shorter.
        /// </summary>
        public static string Quit {
            get {
                return ResourceManager.GetString("Quit", resourceCulture);
            }
        }
        
        public static string QuitAndUploadLater {
            get {
                return ResourceManager.GetString("QuitAndUploadLater", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the text stored under the key R through the same culture-aware lookup as every
        /// other getter.
        /// </summary>
        public static string R {
            get {
                return ResourceManager.GetString("R", resourceCulture);
            }
        }
        
        public static string Reassign {
            get {
                return ResourceManager.GetString("Reassign", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as spelled; it is a separate entry from Reassign above.
        /// </summary>
        public static string ReassignX {
            get {
                return ResourceManager.GetString("ReassignX", resourceCulture);
            }
        }
        
        public static string RecentSheets {
            get {
                return ResourceManager.GetString("RecentSheets", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Rectangle tool keys, for area, hyperlink, plain and select, each read their own
        /// entry.
        /// </summary>
        public static string RectangleAreaTool {
            get {
                return ResourceManager.GetString("RectangleAreaTool", resourceCulture);
            }
        }
        
        public static string RectangleHyperLinkTool {
            get {
                return ResourceManager.GetString("RectangleHyperLinkTool", resourceCulture);
            }
        }
        
        public static string RectangleTool {
            get {
                return ResourceManager.GetString("RectangleTool", resourceCulture);
            }
        }
        
        public static string RectangularSelectTool {
            get {
                return ResourceManager.GetString("RectangularSelectTool", resourceCulture);
            }
        }
        
        public static string Redo {
            get {
                return ResourceManager.GetString("Redo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reference and the keys after it, such as ReferenceAdded and ReferencedBy, are all
        /// separate entries, even where a key contains Reference.
        /// </summary>
        public static string Reference {
            get {
                return ResourceManager.GetString("Reference", resourceCulture);
            }
        }
        
        public static string ReferenceAdded {
            get {
                return ResourceManager.GetString("ReferenceAdded", resourceCulture);
            }
        }
        
        public static string ReferenceCouldntBeAdded {
            get {
                return ResourceManager.GetString("ReferenceCouldntBeAdded", resourceCulture);
            }
        }
        
        public static string ReferencedBy {
            get {
                return ResourceManager.GetString("ReferencedBy", resourceCulture);
            }
        }
        
        public static string ReferenceDeleted {
            get {
                return ResourceManager.GetString("ReferenceDeleted", resourceCulture);
            }
        }
        
        public static string ReferencedFrom {
            get {
                return ResourceManager.GetString("ReferencedFrom", resourceCulture);
            }
        }
        
        public static string ReferenceItem {
            get {
                return ResourceManager.GetString("ReferenceItem", resourceCulture);
            }
        }
        
        /// <summary>
        /// A date Format key is returned as a plain string; no date is formatted here, and the
        /// culture only decides which stored text comes back.
        /// </summary>
        public static string ReferencePhotoCreatedDateFormat {
            get {
                return ResourceManager.GetString("ReferencePhotoCreatedDateFormat", resourceCulture);
            }
        }
        
        public static string References {
            get {
                return ResourceManager.GetString("References", resourceCulture);
            }
        }
        
        /// <summary>
        /// Single-key lookup.
        /// </summary>
        public static string Rejected {
            get {
                return ResourceManager.GetString("Rejected", resourceCulture);
            }
        }
        
        public static string RelatedLinks {
            get {
                return ResourceManager.GetString("RelatedLinks", resourceCulture);
            }
        }
        
        public static string ReloadProject {
            get {
                return ResourceManager.GetString("ReloadProject", resourceCulture);
            }
        }
        
        public static string RemindMeLater {
            get {
                return ResourceManager.GetString("RemindMeLater", resourceCulture);
            }
        }
        
        /// <summary>
        /// Remove and the more specific Remove keys below are independent entries.
        /// </summary>
        public static string Remove {
            get {
                return ResourceManager.GetString("Remove", resourceCulture);
            }
        }
        
        public static string RemovedFromGroupActionCenterText {
            get {
                return ResourceManager.GetString("RemovedFromGroupActionCenterText", resourceCulture);
            }
        }
        
        public static string RemoveReference {
            get {
                return ResourceManager.GetString("RemoveReference", resourceCulture);
            }
        }
        
        public static string RemoveReferenceFromCameraMarkup {
            get {
                return ResourceManager.GetString("RemoveReferenceFromCameraMarkup", resourceCulture);
            }
        }
        
        public static string RemoveReferenceFromIssue {
            get {
                return ResourceManager.GetString("RemoveReferenceFromIssue", resourceCulture);
            }
        }
        
        /// <summary>
        /// RemoveStamp and RemoveStamps differ only by the trailing s and are looked up separately.
        /// </summary>
        public static string RemoveStamp {
            get {
                return ResourceManager.GetString("RemoveStamp", resourceCulture);
            }
        }
        
        public static string RemoveStamps {
            get {
                return ResourceManager.GetString("RemoveStamps", resourceCulture);
            }
        }
        
        public static string ReplacePdf {
            get {
                return ResourceManager.GetString("ReplacePdf", resourceCulture);
            }
        }
        
        public static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        
        /// <summary>
        /// The currency Format text is returned raw; no number formatting happens in this getter,
        /// whatever resourceCulture is.
        /// </summary>
        public static string ReportCurrencyFormat {
            get {
                return ResourceManager.GetString("ReportCurrencyFormat", resourceCulture);
            }
        }
        
        public static string ReportDate {
            get {
                return ResourceManager.GetString("ReportDate", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Left and Right footer texts are separate keys.
        /// </summary>
        public static string ReportFooterLeft {
            get {
                return ResourceManager.GetString("ReportFooterLeft", resourceCulture);
            }
        }
        
        public static string ReportFooterRight {
            get {
                return ResourceManager.GetString("ReportFooterRight", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Report Description and DisplayName keys come in 1 and 2 pairs like the PluralForm
        /// keys, and each is read independently.
        /// </summary>
        public static string ReportIssueDescription1 {
            get {
                return ResourceManager.GetString("ReportIssueDescription1", resourceCulture);
            }
        }
        
        public static string ReportIssueDescription2 {
            get {
                return ResourceManager.GetString("ReportIssueDescription2", resourceCulture);
            }
        }
        
        public static string ReportIssueDisplayName1 {
            get {
                return ResourceManager.GetString("ReportIssueDisplayName1", resourceCulture);
            }
        }
        
        public static string ReportIssueDisplayName2 {
            get {
                return ResourceManager.GetString("ReportIssueDisplayName2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned unformatted; the caller inserts any issue values.
        /// </summary>
        public static string ReportIssueNameFormat {
            get {
                return ResourceManager.GetString("ReportIssueNameFormat", resourceCulture);
            }
        }
        
        public static string ReportIssueNumber {
            get {
                return ResourceManager.GetString("ReportIssueNumber", resourceCulture);
            }
        }
        
        public static string ReportIssueSheetName {
            get {
                return ResourceManager.GetString("ReportIssueSheetName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Photo pairs mirror the Issue pairs above, with their own four keys.
        /// </summary>
        public static string ReportPhotoDescription1 {
            get {
                return ResourceManager.GetString("ReportPhotoDescription1", resourceCulture);
            }
        }
        
        public static string ReportPhotoDescription2 {
            get {
                return ResourceManager.GetString("ReportPhotoDescription2", resourceCulture);
            }
        }
        
        public static string ReportPhotoDisplayName1 {
            get {
                return ResourceManager.GetString("ReportPhotoDisplayName1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last getter in this part; like every other one, it returns the result of a single
        /// GetString call with its own key and the shared resourceCulture.
        /// </summary>
        public static string ReportPhotoDisplayName2 {
            get {
                return ResourceManager.GetString("ReportPhotoDisplayName2", resourceCulture);
            }
        }
    }
}
