/*
 * Turns one project history event into display data for a history feed: a sentence of HTML-style
 * text with bolded, HTML-encoded names, a formatted date, the creator, and a map from the objects
 * the event mentions to in-app navigation URIs. All of the work happens in the constructor. It
 * fills the date fields, builds the text by switching on the event type, and then calls
 * PopulateNavigationUris. That method uses the stored project for the uid in every URI and for
 * looking up RFI reference targets. Any failure other than SwitchCaseNotHandledException is logged
 * and swallowed, so a bad event still produces an instance, possibly with null text and a partly
 * filled map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;
using DateTimeExtensions = DordeTor.Utils.Extensions.DateTimeExtensions;

namespace DordeTor.Library.Feature.Frameworks.ProjectHistory {
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// Immutable once built, apart from EventDate. Every member is fixed by the single constructor,
    /// so a list of these can be bound directly to a history view.
    /// </summary>
    public class ProjectHistoryEventViewModel {
        /// <summary>
        /// Kept from the event so that PopulateNavigationUris and the reference lookups can read
        /// its Uid and resolve photos, snapshots, attachments and tasks by uid after the switch has
        /// finished.
        /// </summary>
        private readonly Project project;
        public ProjectHistoryEventType Type { get; }
        public string EventText { get; }
        public string EventDateText { get; }
        /// <summary>
        /// Taken from UpdatedAt when present and from CreatedAt otherwise. EventDateText is
        /// formatted once in the constructor, so assigning this property later does not change the
        /// displayed date text.
        /// </summary>
        public DateTime EventDate { get; set; }
        public User EventCreator { get; }
        /// <summary>
        /// Keys are either model objects from the event (task, annotation, document, RFI, field
        /// report type, reference target) or new view models wrapping them (sheets, version sets,
        /// users, groups, field reports). The values are the URIs to open for each one. The map
        /// stays empty when the event references nothing.
        /// </summary>
        public Dictionary<object, Uri> NavigationUris { get; }

        /// <summary>
        /// The text is built first and the URIs second, inside one try block. If a branch throws,
        /// EventText keeps its default of null, and PopulateNavigationUris is skipped entirely, so
        /// the map stays empty.
        /// </summary>
        public ProjectHistoryEventViewModel(ProjectHistoryEvent @event) {
            project = @event.Project;
            EventDate = @event.UpdatedAt ?? @event.CreatedAt;
            EventDateText = EventDate.ToSimpleDateAndTimeFormat();
            EventCreator = @event.CreatedBy;
            Type = @event.Type;
            NavigationUris = new Dictionary<object, Uri>();
            try {
                switch (Type) {
                    // These field-report event types share the generic unknown wording and get no
                    // type-specific sentence.
                    case ProjectHistoryEventType.Unknown:
                    case ProjectHistoryEventType.FieldReportCreated:
                    case ProjectHistoryEventType.FieldReportDateChanged:
                    case ProjectHistoryEventType.FieldReportAssigneeChanged:
                    case ProjectHistoryEventType.FieldReportTitleChanged:
                    case ProjectHistoryEventType.FieldReportPdfChanged:
                    case ProjectHistoryEventType.FieldReportReferenceAdded:
                    case ProjectHistoryEventType.FieldReportReferenceRemoved:
                    case ProjectHistoryEventType.FieldReportDiscarded:
                        EventText = Resources.ProjectHistoryUnknown;
                        break;
                    case ProjectHistoryEventType.NewTask:
                        // A missing task selects a separate template instead of putting the
                        // deleted-task placeholder into the normal one.
                        EventText = @event.Task != null
                            ? string.Format(Resources.ProjectHistoryNewTask, GetTaskText(@event.Task))
                            : Resources.ProjectHistoryNewTaskNull;
                        break;
                    case ProjectHistoryEventType.TaskStatusChange:
                        // With no old status a lowercased "none" stands in for the old status name.
                        // NewTaskStatus is read without a null check on both branches.
                        if (@event.OldTaskStatus == null) {
                            EventText = string.Format(Resources.ProjectHistoryChangeTaskStatus, GetTaskText(@event.Task),
                                Resources.None.ToLower(System.Globalization.CultureInfo.CurrentCulture),
                                EncodeText(@event.NewTaskStatus.StatusName));
                        }
                        else {
                            EventText = string.Format(Resources.ProjectHistoryChangeTaskStatus, GetTaskText(@event.Task),
                                EncodeText(@event.OldTaskStatus.StatusName), EncodeText(@event.NewTaskStatus.StatusName));
                        }

                        break;
                    case ProjectHistoryEventType.TaskOtherUpdate:
                        EventText = string.Format(Resources.ProjectHistoryTaskOther, GetTaskText(@event.Task));
                        break;
                    // The count of added assignees picks one of the two entries in
                    // AssigneePluralForms. The names are bolded and comma-joined, and the task
                    // text is passed lowercased (capitalize false) because it sits mid-sentence.
                    case ProjectHistoryEventType.TaskAssigneesAdded:
                        var assigneesString = PluralExtensions.GetPluralString(@event.TaskAddedAssignees.Count, PluralLists.AssigneePluralForms[0], PluralLists.AssigneePluralForms[1]);
                        EventText = string.Format(Resources.ProjectHistoryTaskAssignablesAdded, GetBoldedItems(@event.TaskAddedAssignees), assigneesString, GetTaskText(@event.Task, false));
                        break;
                    case ProjectHistoryEventType.TaskAssigneesRemoved:
                        assigneesString = PluralExtensions.GetPluralString(@event.TaskRemovedAssignees.Count, PluralLists.AssigneePluralForms[0], PluralLists.AssigneePluralForms[1]);
                        EventText = string.Format(Resources.ProjectHistoryTaskAssignablesRemoved, GetBoldedItems(@event.TaskRemovedAssignees), assigneesString, GetTaskText(@event.Task, false));
                        break;
                    // Followers reuse the same added and removed templates as assignees; only the
                    // plural wording changes, coming from WatcherPluralForms.
                    case ProjectHistoryEventType.TaskFollowersAdded:
                        var followersString = PluralExtensions.GetPluralString(@event.TaskAddedFollowers.Count, PluralLists.WatcherPluralForms[0], PluralLists.WatcherPluralForms[1]);
                        EventText = string.Format(Resources.ProjectHistoryTaskAssignablesAdded, GetBoldedItems(@event.TaskAddedFollowers), followersString, GetTaskText(@event.Task, false));
                        break;
                    case ProjectHistoryEventType.TaskFollowersRemoved:
                        followersString = PluralExtensions.GetPluralString(@event.TaskRemovedFollowers.Count, PluralLists.WatcherPluralForms[0], PluralLists.WatcherPluralForms[1]);
                        EventText = string.Format(Resources.ProjectHistoryTaskAssignablesRemoved, GetBoldedItems(@event.TaskRemovedFollowers), followersString, GetTaskText(@event.Task, false));
                        break;
                    case ProjectHistoryEventType.NewAnnotation:
                        // With an annotation, its encoded type name is bolded and followed by the
                        // plain annotation word. Without one, the capitalized generic word is used
                        // alone.
                        var annotationType = @event.Annotation == null
                            ? Resources.AnnotationCapitalized
                            : $"<b>{EncodeText(@event.Annotation.AnnotationTypeName)}</b> {Resources.Annotation}";
                        // Master visibility is reported as published and any other visibility as
                        // created. The chosen word is lowercased for the current culture before it
                        // is placed in the template.
                        var state = @event.Visibility == AnnotationVisibility.Master
                            ? Resources.Published
                            : Resources.Created;
                        EventText = string.Format(Resources.ProjectHistoryNewAnnotation, annotationType,
                            state.ToLower(System.Globalization.CultureInfo.CurrentCulture),
                            GetBoldedItems(@event.Sheets.Select(x => x?.Name ?? Resources.DeletedSheet)));
                        break;
                    case ProjectHistoryEventType.SheetsEdited:
                        EventText = string.Format(Resources.ProjectHistorySheetEdited,
                            GetBoldedItems(@event.Sheets.Select(x => x?.Name ?? Resources.DeletedSheet)));
                        break;
                    case ProjectHistoryEventType.Version:
                        // When Sheets is null, the whole conditional chain yields null and the
                        // generic plural sheets word is used. Otherwise the count picks a plural
                        // form; for example, a count of 3 selects from SheetPluralForms by that
                        // count. The sheet list and the version name fall back to empty strings
                        // when their sources are missing.
                        var sheetsCount = @event.Sheets?.Count.GetPluralString(PluralLists.SheetPluralForms[0], PluralLists.SheetPluralForms[1]) ?? Resources.Sheets;
                        var sheetsString = @event.Sheets == null ? "" : GetBoldedItems(@event.Sheets.Select(x => x?.Name ?? Resources.DeletedSheet));
                        var versionName = @event.UploadGroup == null ? "" : $"<b>{EncodeText(@event.UploadGroup.VersionName)}</b>";
                        EventText = string.Format(Resources.ProjectHistoryVersionSet, sheetsCount, sheetsString, versionName);
                        break;
                    case ProjectHistoryEventType.NewDocument:
                        // For a deleted document, only the deleted-document text is used and the
                        // "to" connector is left out, because the folder name that follows would
                        // otherwise read as its destination.
                        var documentName = @event.Document == null
                            ? Resources.ProjectHistoryDeletedDocument
                            : $"<b>{EncodeText(@event.Document.Name)}</b> {Resources.To.ToLower(System.Globalization.CultureInfo.CurrentCulture)}";
                        EventText = string.Format(Resources.ProjectHistoryNewDocument, documentName,
                            EncodeText(@event.Document?.Parent?.Name) ?? Resources.Documents);
                        break;
                    case ProjectHistoryEventType.AddCollaborator:
                        // IsAdmin is nullable; a missing value counts as false and gives the
                        // collaborator wording.
                        EventText = @event.Collaborator == null
                            ? Resources.ProjectHistoryAddCollabNull
                            : string.Format(Resources.ProjectHistoryAddCollab, EncodeText(@event.Collaborator.FullName),
                                @event.IsAdmin.GetValueOrDefault() ? Resources.AsAdmin : Resources.AsCollab);
                        break;
                    case ProjectHistoryEventType.RemoveCollaborator:
                        EventText = string.Format(Resources.ProjectHistoryRemoveCollab, EncodeText(@event.Collaborator?.FullName));
                        break;
                    case ProjectHistoryEventType.RfiCreated:
                        EventText = string.Format(Resources.ProjectHistoryRfiCreated, @event.Rfi.RfiNumber, EncodeText(@event.Rfi.Title));
                        break;
                    case ProjectHistoryEventType.RfiDeleted:
                        EventText = string.Format(Resources.ProjectHistoryRfiDeleted, @event.Rfi.RfiNumber, EncodeText(@event.Rfi.Title));
                        break;
                    case ProjectHistoryEventType.RfiUpdated:
                        // The changed property is identified by comparing the reflected property's
                        // name with Rfi.IsLocked. For that property the new value is unboxed as a
                        // bool to choose between the locked and unlocked sentences.
                        if (@event.RfiProperty.Name == nameof(Rfi.IsLocked)) {
                            var text = (bool) @event.NewRfiValue ? Resources.ProjectHistoryRfiLocked : Resources.ProjectHistoryRfiUnlocked;
                            EventText = string.Format(text, @event.Rfi.RfiNumber);
                        }
                        else {
                            string newValue;
                            string oldValue;
                            // The value type is taken from the new value, or from the old value
                            // when the new one is null. If both are null, no type pattern matches
                            // null, so the default branch logs the event and both sides show the
                            // unknown text.
                            switch (@event.NewRfiValue ?? @event.OldRfiValue) {
                                case string _:
                                    // For strings, null or empty becomes the blank text; anything
                                    // else is HTML-encoded. Neither value can therefore come out
                                    // empty in this branch.
                                    newValue = string.IsNullOrEmpty(@event.NewRfiValue as string)
                                        ? Resources.Blank
                                        : EncodeText(@event.NewRfiValue as string);
                                    oldValue = string.IsNullOrEmpty(@event.OldRfiValue as string)
                                        ? Resources.Blank
                                        : EncodeText(@event.OldRfiValue as string);
                                    break;
                                case int _:
                                    // Unboxing through int? turns a null or non-int value into an
                                    // empty string. For example, an old value of null and a new
                                    // value of 5 give oldValue "" and newValue "5". This is the
                                    // only branch that can leave oldValue empty.
                                    newValue = (@event.NewRfiValue as int?)?.ToString() ?? "";
                                    oldValue = (@event.OldRfiValue as int?)?.ToString() ?? "";
                                    break;
                                case DateTime _:
                                    // Each side is checked on its own, so a date that was cleared
                                    // or newly set shows the lowercased none text for the missing
                                    // side.
                                    newValue = @event.NewRfiValue is DateTime newVal
                                        ? DateTimeExtensions.ToSimpleDateFormat(newVal, true, true)
                                        : Resources.None.ToLower(System.Globalization.CultureInfo.CurrentCulture);

                                    oldValue = @event.OldRfiValue is DateTime oldVal
                                        ? DateTimeExtensions.ToSimpleDateFormat(oldVal, true, true)
                                        : Resources.None.ToLower(System.Globalization.CultureInfo.CurrentCulture);
                                    break;
                                default:
                                    Logger.LogExceptional($"Unknown property type when trying to parse project history for RFI journals. Type: {@event.NewRfiValue?.GetType() ?? @event.OldRfiValue?.GetType()} - Value: {@event.NewRfiValue}");
                                    newValue = Resources.Unknown;
                                    oldValue = Resources.Unknown;
                                    break;
                            }

                            // The localized display name from the property's attribute is
                            // preferred. When the attribute is absent, the raw C# property name is
                            // used.
                            var propertyName = @event.RfiProperty
                                                     .GetCustomAttribute<LocalizedDisplayNameAttribute>()?.DisplayName ??
                                               @event.RfiProperty.Name;
                            // An empty old value switches to the property-added template, which
                            // takes the property name before the RFI number. The updated template
                            // takes the RFI number first and then both values.
                            if (oldValue.NullIfEmpty() == null) {
                                EventText = string.Format(Resources.ProjectHistoryRfiPropertyAdded, propertyName,
                                    @event.Rfi.RfiNumber, newValue);
                            }
                            else {
                                EventText = string.Format(Resources.ProjectHistoryRfiPropertyUpdated, @event.Rfi.RfiNumber,
                                    propertyName, oldValue, newValue);
                            }
                        }

                        break;
                    case ProjectHistoryEventType.RfiAssigneesChanged:
                        // Only the first assignee in the new list that is absent from the old list
                        // is named, using the element type's equality. A null list on either side
                        // is treated as empty for the comparison.
                        var added = @event.NewRfiAssignees
                                          ?.Except(@event.OldRfiAssignees ?? new List<ProjectUser>())
                                          .FirstOrDefault();
                        var removed = @event.OldRfiAssignees
                                            ?.Except(@event.NewRfiAssignees ?? new List<ProjectUser>())
                                            .FirstOrDefault();
                        // Additions take priority over removals. For example, old [A, B] and new
                        // [B, C] give added C, so the added sentence names C even though A was
                        // removed. The lifted count comparison is false whenever either list is
                        // null. When the counts differ but no distinct user is found, the email is
                        // null and the unknown-user text is shown.
                        if (added != null || (@event.OldRfiAssignees?.Count < @event.NewRfiAssignees?.Count)) {
                            EventText = string.Format(Resources.ProjectHistoryRfiAssigneeAdded,
                                EncodeText(added?.Email) ?? Resources.UnknownUser, @event.Rfi.RfiNumber);
                        }
                        else if (removed != null || (@event.NewRfiAssignees?.Count < @event.OldRfiAssignees?.Count)) {
                            EventText = string.Format(Resources.ProjectHistoryRfiAssigneeRemoved,
                                EncodeText(removed?.Email) ?? Resources.UnknownUser, @event.Rfi.RfiNumber);
                        }
                        else {
                            EventText = string.Format(Resources.ProjectHistoryRfiAssigneesChanged, @event.Rfi.RfiNumber);
                        }

                        break;
                    case ProjectHistoryEventType.RfiReferencesChanged:
                        // References are compared in the opposite order from assignees: a removed
                        // reference is reported before an added one. Only the first difference is
                        // named, by its reference type rather than by its target.
                        var removedReferences = @event.OldRfiReferences
                                                    ?.Except(@event.NewRfiReferences ?? new List<JournaledRfiReference>())
                                                    .FirstOrDefault();
                        var addedReferences = @event.NewRfiReferences
                                                 ?.Except(@event.OldRfiReferences ?? new List<JournaledRfiReference>())
                                                 .FirstOrDefault();

                        if (removedReferences != null) {
                            EventText = string.Format(Resources.ProjectHistoryRfiReferenceRemoved,
                                removedReferences.Type.ReferenceTypeName(), @event.Rfi.RfiNumber);
                        }
                        else if (addedReferences != null) {
                            EventText = string.Format(Resources.ProjectHistoryRfiReferenceAdded, addedReferences.Type
                                                          .ReferenceTypeName(), @event.Rfi.RfiNumber);
                        }
                        else {
                            EventText = string.Format(Resources.ProjectHistoryRfiReferencesChanged, @event.Rfi.RfiNumber);
                        }

                        break;
                    case ProjectHistoryEventType.RfiStatusChanged:
                        // The old-status fragment is a complete sub-sentence or an empty string,
                        // so the main template can drop it cleanly when there was no previous
                        // status.
                        var oldStatus = @event.OldRfiStatus == null
                            ? ""
                            : string.Format(Resources.ProjectHistoryRfiOldStatusText, EncodeText(@event.OldRfiStatus.EffectiveLabel));
                        EventText = string.Format(Resources.ProjectHistoryRfiStatusChanged, @event.Rfi.RfiNumber,
                            oldStatus, EncodeText(@event.NewRfiStatus.EffectiveLabel));
                        break;
                    case ProjectHistoryEventType.TaskListChanged:
                        // The number of tasks moved is shown, together with the encoded list name,
                        // which renders as empty when the list is missing.
                        EventText = string.Format(Resources.ProjectHistoryTaskListChanged, @event.Tasks.Count, EncodeText(@event.TaskList?.Name));
                        break;
                    case ProjectHistoryEventType.FieldReportArchived:
                        // When there is no field report type, the encoded name is null and a
                        // mapped resource is used instead. The active and inactive cases lowercase
                        // that fallback with invariant rules; the active case also uses the plural
                        // resource key.
                        EventText = string.Format(Resources.ProjectHistoryFieldReportArchived,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReport"));
                        break;
                    case ProjectHistoryEventType.FieldReportSubmitted:
                        EventText = string.Format(Resources.ProjectHistoryFieldReportSubmitted,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReport"));
                        break;
                    case ProjectHistoryEventType.FieldReportUnArchived:
                        EventText = string.Format(Resources.ProjectHistoryFieldReportUnarchived,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReport"));
                        break;
                    case ProjectHistoryEventType.FieldReportTypeCreated:
                        EventText = string.Format(Resources.ProjectHistoryFieldReportCreated,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReport"));
                        break;
                    case ProjectHistoryEventType.FieldReportStatusToActive:
                        EventText = string.Format(Resources.ProjectHistoryFieldReportStatusActive,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReports").ToLowerInvariant());
                        break;
                    case ProjectHistoryEventType.FieldReportStatusToInactive:
                        EventText = string.Format(Resources.ProjectHistoryFieldReportStatusInactive,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReport").ToLowerInvariant());
                        break;
                    case ProjectHistoryEventType.FieldReportTemplateUpdated:
                        EventText = string.Format(Resources.ProjectHistoryFieldReportTemplate,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReport"));
                        break;
                    case ProjectHistoryEventType.FieldReportUserUpdate:
                        EventText = string.Format(Resources.ProjectHistoryFieldReportUserAccess,
                            EncodeText(@event.FieldReportType?.Name) ?? UnifiedResourceMapper.GetResource("FieldReport"));
                        break;
                    case ProjectHistoryEventType.GroupCreated:
                        EventText = string.Format(Resources.ProjectHistoryGroupCreated, EncodeText(@event.GroupName));
                        break;
                    case ProjectHistoryEventType.GroupDeleted:
                        EventText = string.Format(Resources.ProjectHistoryGroupDeleted, EncodeText(@event.GroupName));
                        break;
                    case ProjectHistoryEventType.GroupRenamed:
                        EventText = string.Format(Resources.ProjectHistoryGroupRenamed, EncodeText(@event.OldGroupName), EncodeText(@event.GroupName));
                        break;
                    case ProjectHistoryEventType.UsersAddedToGroup:
                        // Users no longer in the project appear as null entries and are shown with
                        // the removed-from-project text, so every change to the group membership
                        // still appears by position.
                        EventText = string.Format(Resources.ProjectHistoryGroupUsersAdded,
                            GetBoldedItems(@event.UsersAddedToGroup.Select(x => x?.FullName ?? Resources.ProjectHistoryRemovedFromProject)),
                            EncodeText(@event.GroupName));
                        break;
                    case ProjectHistoryEventType.UsersRemovedFromGroup:
                        EventText = string.Format(Resources.ProjectHistoryGroupUsersRemoved,
                            GetBoldedItems(@event.UsersRemovedFromGroup.Select(x => x?.FullName ?? Resources.ProjectHistoryRemovedFromProject)),
                            EncodeText(@event.GroupName));
                        break;
                    default:
                        // Any event type without a case here gets the generic error wording; no
                        // exception is raised.
                        EventText = Resources.ProjectHistoryError;
                        break;
                }

                // Runs only after the text has been built successfully, so a failure in the switch
                // leaves NavigationUris empty.
                PopulateNavigationUris(@event);
            }
            catch (Exception ex) when (!(ex is SwitchCaseNotHandledException)) {
                Logger.LogExceptional($"Exception when trying to parse a ProjectHistoryEvent: {ex}");
            }
        }

        /// <summary>
        /// A missing task gives the deleted-or-inaccessible text, lowercased for the current
        /// culture when it appears mid-sentence. Otherwise the encoded title and the number are
        /// bolded together; for example, title "A&amp;B" with number 12 gives "&lt;b&gt;A&amp;amp;B
        /// (#12)&lt;/b&gt;".
        /// </summary>
        private string GetTaskText(Punch task, bool capitalize = true) => null == task
            ? capitalize
                ? Resources.DeletedOrInaccessibleTask
                : Resources.DeletedOrInaccessibleTask.ToLower(System.Globalization.CultureInfo.CurrentCulture)
            : $"<b>{EncodeText(task.Title)} (#{task.Number})</b>";

        /// <summary>
        /// Each item is encoded and then wrapped in bold tags, and the items are joined with
        /// comma-space. For example, ["A", "B&lt;"] gives "&lt;b&gt;A&lt;/b&gt;,
        /// &lt;b&gt;B&amp;lt;&lt;/b&gt;". An empty sequence gives an empty string, and a null item
        /// gives empty tags.
        /// </summary>
        private string GetBoldedItems(IEnumerable<string> items) => string.Join(", ", items.Select(x => "<b>" + EncodeText(x) + "</b>"));

        /// <summary>
        /// All user-supplied text goes through here because EventText mixes it with literal bold
        /// markup. Null passes through as null, which the ?? fallbacks in the constructor depend
        /// on.
        /// </summary>
        private static string EncodeText(string text) => WebUtility.HtmlEncode(text);

        /// <summary>
        /// Entries are added with indexer assignment rather than Add, so a key equal to an earlier
        /// one replaces that entry instead of throwing. This matters because the same user can
        /// appear in both the old and the new assignee lists. Each URI is built from the project
        /// uid, a section name, and usually the target uid.
        /// </summary>
        private void PopulateNavigationUris(ProjectHistoryEvent @event) {
            if (@event.Task != null) {
                NavigationUris[@event.Task] =
                    NavigationPath.CreateNavigationUri(project.Uid, "issues", @event.Task.Uid);
            }

            // Null tasks in the list are skipped rather than linked, and a null list is treated as
            // empty.
            foreach (var punch in @event.Tasks ?? new List<Punch>()) {
                if (punch != null) {
                    NavigationUris[punch] = NavigationPath.CreateNavigationUri(project.Uid, "issues", punch.Uid);
                }
            }

            // Each sheet is wrapped in a new SheetViewModel so that the key is the object the view
            // shows.
            foreach (var sheet in @event.Sheets ?? new List<Sheet>()) {
                if (sheet != null) {
                    NavigationUris[new SheetViewModel(sheet)] =
                        NavigationPath.CreateNavigationUri(project.Uid, "sheets", sheet.Uid);
                }
            }

            if (@event.Annotation != null) {
                // Annotations open on their sheet's page, with the annotation uid passed as a
                // query pair under the annotation object-type key. This reads Annotation.Sheet, so
                // the sheet must be present for the link to be created.
                NavigationUris[@event.Annotation] = NavigationPath.CreateNavigationUri(project.Uid,
                    new[] { new QueryPair(TaggableObjectType.Annotation.ToEnumMemberString(), @event.Annotation.Uid) },
                    "sheets", @event.Annotation.Sheet.Uid);
            }

            if (@event.UploadGroup?.VersionSet != null) {
                // A version set has no single target uid, so it opens the sheets section filtered
                // by a version_set query pair.
                NavigationUris[new SheetVersionViewModel(@event.UploadGroup.VersionSet)] =
                    NavigationPath.CreateNavigationUri(project.Uid,
                        new[] { new QueryPair("version_set", @event.UploadGroup?.VersionSet.Uid) }, "sheets");
            }

            if (@event.Document != null) {
                NavigationUris[@event.Document] =
                    NavigationPath.CreateNavigationUri(project.Uid, "documents", @event.Document.Uid);
            }

            if (@event.Collaborator != null) {
                var assignableViewModel = new AssignableViewModel(@event.Collaborator);
                NavigationUris[assignableViewModel] =
                    NavigationPath.CreateNavigationUri(project.Uid, "users", @event.Collaborator.Uid);
            }

            // A field report type takes precedence: when one is present, the individual field
            // report gets no entry.
            if (@event.FieldReportType != null) {
                NavigationUris[@event.FieldReportType] =
                    NavigationPath.CreateNavigationUri(project.Uid, "field_reports", @event.FieldReportType.Uid);
            } else if (@event.FieldReport != null) {
                NavigationUris[new FieldReportLogItemViewModel(@event.FieldReport)] =
                    NavigationPath.CreateNavigationUri(project.Uid, "field_reports", @event.FieldReport.Uid);
            }

            if (@event.Group != null) {
                // Groups are wrapped in the same AssignableViewModel type as users but link to the
                // groups section instead of users.
                var assignableViewModel = new AssignableViewModel(@event.Group);
                NavigationUris[assignableViewModel] =
                    NavigationPath.CreateNavigationUri(project.Uid, "groups", @event.Group.Uid);
            }

            foreach (var user in @event.UsersAddedToGroup ?? new List<User>()) {
                if (user != null) {
                    var assignableViewModel = new AssignableViewModel(user);
                    NavigationUris[assignableViewModel] =
                        NavigationPath.CreateNavigationUri(project.Uid, "users", user.Uid);
                }
            }

            foreach (var user in @event.UsersRemovedFromGroup ?? new List<User>()) {
                if (user != null) {
                    var assignableViewModel = new AssignableViewModel(user);
                    NavigationUris[assignableViewModel] =
                        NavigationPath.CreateNavigationUri(project.Uid, "users", user.Uid);
                }
            }

            if (@event.Rfi != null) {
                NavigationUris[@event.Rfi] =
                    NavigationPath.CreateNavigationUri(project.Uid, "rfis", @event.Rfi.Uid);
            }

            // Both old and new RFI assignees are linked, so a removed assignee named in the text
            // can still be opened.
            foreach (var user in @event.NewRfiAssignees ?? new List<ProjectUser>()) {
                if (user != null) {
                    var assignableViewModel = new AssignableViewModel(user);
                    NavigationUris[assignableViewModel] =
                        NavigationPath.CreateNavigationUri(project.Uid, "users", user.Uid);
                }
            }

            foreach (var user in @event.OldRfiAssignees ?? new List<ProjectUser>()) {
                if (user != null) {
                    var assignableViewModel = new AssignableViewModel(user);
                    NavigationUris[assignableViewModel] =
                        NavigationPath.CreateNavigationUri(project.Uid, "users", user.Uid);
                }
            }

            // Repeats the difference from the RfiReferencesChanged text branch with the same
            // priority, so the single linked reference is the one the sentence names. Removal is
            // tried first, and addition is tried only if the removed target cannot be resolved.
            if (@event.NewRfiReferences != null || @event.OldRfiReferences != null) {
                var removedReferences = @event.OldRfiReferences
                                              ?.Except(@event.NewRfiReferences ?? new List<JournaledRfiReference>())
                                              .FirstOrDefault();
                var addedReferences = @event.NewRfiReferences
                                           ?.Except(@event.OldRfiReferences ?? new List<JournaledRfiReference>())
                                           .FirstOrDefault();

                // The lookup can report success while passing through a null result from the
                // project, so the target is checked separately before it is used as a key.
                if (removedReferences != null &&
                    TryGetRfiReferenceTarget(removedReferences.Type, removedReferences.TargetUid, out var refTarget) &&
                    refTarget != null) {
                    // Snapshots and photos are keyed by a view model made by
                    // ReferenceViewModel.FromLegacyReference. Documents and tasks are keyed by the
                    // resolved model object itself.
                    if (refTarget is Snapshot || refTarget is Photo) {
                        NavigationUris[ReferenceViewModel.FromLegacyReference(refTarget)] =
                            GetRfiReferenceUri(removedReferences.Type, removedReferences.TargetUid, project.Uid);
                    } else if (refTarget != null) {
                        NavigationUris[refTarget] =
                            GetRfiReferenceUri(removedReferences.Type, removedReferences.TargetUid, project.Uid);
                    }
                } else if (addedReferences != null && TryGetRfiReferenceTarget(addedReferences.Type,
                           addedReferences.TargetUid, out refTarget) && refTarget != null) {
                    if (refTarget is Snapshot || refTarget is Photo) {
                        NavigationUris[ReferenceViewModel.FromLegacyReference(refTarget)] =
                            GetRfiReferenceUri(addedReferences.Type, addedReferences.TargetUid, project.Uid);
                    } else if (refTarget != null) {
                        NavigationUris[refTarget] =
                            GetRfiReferenceUri(addedReferences.Type, addedReferences.TargetUid, project.Uid);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a reference to a project object by type. The out value is cleared first because
        /// every return path must assign it. The method returns false for None, for unlisted types,
        /// and for attachments that are not a Document. Photo, snapshot and task lookups return
        /// true with whatever the project returns.
        /// </summary>
        private bool TryGetRfiReferenceTarget(ReferenceType type, string targetUid, out IReferenceTarget target) {
            target = null;
            switch (type) {
                case ReferenceType.Photo:
                    target = project.GetPhotoByUid(targetUid);
                    break;
                case ReferenceType.Snapshot:
                    target = project.GetSnapshotByUid(targetUid);
                    break;
                case ReferenceType.Attachment:
                    var attachment = project.GetAttachmentByUid(targetUid);
                    if (attachment is Document document) {
                        target = document;
                    } else {
                        return false;
                    }
                    break;
                case ReferenceType.Task:
                    target = project.GetTaskByUid(targetUid);
                    break;
                case ReferenceType.None:
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Maps the reference type to its navigation section plus the target uid; for example, Task
        /// with uid "x" opens the issues section for "x". None and unlisted types fall back to the
        /// project's sheets page, and the target uid is ignored.
        /// </summary>
        private Uri GetRfiReferenceUri(ReferenceType type, string targetUid, string projectUid) {
            string subNav;
            switch (type) {
                case ReferenceType.Photo:
                    subNav = "photos";
                    break;
                case ReferenceType.Snapshot:
                    subNav = "snapshots";
                    break;
                case ReferenceType.Attachment:
                    subNav = "documents";
                    break;
                case ReferenceType.Task:
                    subNav = "issues";
                    break;
                case ReferenceType.None:
                default:
                    return NavigationPath.CreateNavigationUri(projectUid, "sheets");
            }

            return NavigationPath.CreateNavigationUri(projectUid, subNav, targetUid);
        }
    }
}
