/*
 * Turns application events into analytics calls. Each private On… handler takes one event's
 * arguments, picks out the fields that matter and passes them to a tracking method such as
 * Task_Create or Sheet_List_Search. Most handlers are single expressions. A few work out a value
 * first: they count items, collect distinct file extensions, turn a status set into flags, or
 * require exactly one filter value. The handlers keep no state of their own, so the order of
 * recorded events follows only the order in which the handlers run. Handlers sharing a name are
 * overloads, told apart only by their argument types.
 */
#pragma warning disable CA1031 // Do not catch general exception types

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Comments;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Tasks;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;

namespace DordeTor.Utils
{
    public partial class AmplitudeAnalytics : IAnalytics
    {
        private void OnAnnotationDelete(IEntityEventArgs<Annotation> x)
            => Annotation_Delete(x.Entity);

        private void OnMeasurementDelete(IEntityEventArgs<MeasurementAnnotation> x)
            => Measurement_Delete(x.Entity);

        /// <summary>
        /// Only the dialog's context, the measurement that was about to be deleted, is reported;
        /// the dialog result is not read.
        /// </summary>
        private void OnMeasurementDeleteCancel(IDialogEventArgs<MeasurementAnnotation, MeasurementAnnotation> x)
            => Measurement_Delete_Cancel(x.Context);

        /// <summary>
        /// The second argument is worked out by the IsAutoHyperlink extension on the link itself,
        /// so the tracking call gets a flag rather than the Link object.
        /// </summary>
        private void OnAnnotationLinkJumpTo(Link x)
            => Annotation_Link_JumpTo(x.LinkType, x.IsAutoHyperlink());

        private void OnMarkupCreate(MarkupCreateEventArgs x)
            => Markup_Create(x.Annotation, x.CreateMethod);

        private void OnMarkupEditAttribute(MarkupEditAttributeEventArgs x)
            => Markup_Edit_Attribute(x.Annotation, x.Attribute, x.EditLocation);

        private void OnMarkupDelete(MarkupDeleteEventArgs x)
            => Markup_Delete_Click(x.Annotation, x.EditLocation);

        /// <summary>
        /// Confirm and cancel both go to Markup_Delete_Confirm_Click; only the trailing flag tells
        /// them apart: true here, false for cancel.
        /// </summary>
        private void OnMarkupDeleteConfirm(MarkupDeleteEventArgs x)
            => Markup_Delete_Confirm_Click(x.Annotation, x.EditLocation, true);

        private void OnMarkupDeleteCancel(MarkupDeleteEventArgs x)
            => Markup_Delete_Confirm_Click(x.Annotation, x.EditLocation, false);

        private void OnMarkupPublish(MarkupPublishEventArgs x)
            => Markup_Publish(x.Annotation, x.PublishLocation);

        /// <summary>
        /// Cancelling a publish is recorded as an unpublish of the same annotation at the same
        /// location.
        /// </summary>
        private void OnMarkupPublishCancel(MarkupPublishEventArgs x)
            => Markup_Unpublish(x.Annotation, x.PublishLocation);

        private void OnSheetSearchFocus(SheetSearchEventArgs x)
            => Sheet_Sheet_Search_Focus(x.SheetUid);

        private void OnSheetSearch(SheetSearchEventArgs x)
            => Sheet_Sheet_Search(x.SheetUid, x.Term);

        private void OnSheetSearchEmpty(SheetSearchEventArgs x)
            => Sheet_Sheet_Search_Empty(x.SheetUid, x.Term);

        private void OnSheetProjectSearch(SheetSearchEventArgs x)
            => Sheet_Sheet_ProjectSearch(x.SheetUid, x.Term);

        /// <summary>
        /// The list-level sheet searches pass only the term, unlike the in-sheet searches above,
        /// which also pass the sheet's Uid.
        /// </summary>
        private void OnSheetListSearch(SheetSearchEventArgs x)
            => Sheet_List_Search(x.Term);

        private void OnSheetListSearchEmpty(SheetSearchEventArgs x)
            => Sheet_List_Search_Empty(x.Term);

        /// <summary>
        /// Besides the term, a selection reports which sheet was chosen and x.Type.
        /// </summary>
        private void OnSheetListSearchSelect(SheetSearchEventArgs x)
            => Sheet_List_Search_Select(x.Term, x.SheetUid, x.Type);

        private void OnSheetListScrollToInSheet(SheetSearchEventArgs x)
            => Sheet_List_ScrollToInSheet(x.Term);

        /// <summary>
        /// Only the dialog's area and the number of files in the upload group are recorded, not the
        /// files themselves.
        /// </summary>
        private void OnUploadNew(IDialogEventArgs<UploadGroup, UploadGroup> x)
            => Upload_New(x.Area, x.Context.FileCount);

        private void OnUploadNewCancel(IDialogEventArgs<UploadGroup> x)
            => Upload_New_Cancel();

        /// <summary>
        /// The list of invalid items on the event is not read; every error from this dialog is
        /// recorded with the reason UnknownFailure.
        /// </summary>
        private void OnUploadNewError(IReasonDialogEventArgs<UploadGroup, System.Collections.Generic.IEnumerable<InvalidItem<FileInfo, FileUploadErrorReason>>> x)
            => Upload_New_Error(FileUploadErrorReason.UnknownFailure);

        private void OnUploadPublishRedirect(IDialogEventArgs<UploadGroup, UploadGroup> x)
            => Upload_Publish_Redirect(x.Context);

        private void OnUploadPublishRedirectCancel(IDialogEventArgs<UploadGroup> x)
            => Upload_Publish_Redirect_Cancel();

        /// <summary>
        /// The exception is reduced to the name returned by GetMeaningfulName and the severity to
        /// its enum text, so no exception object reaches the tracking call.
        /// </summary>
        private void OnError(IErroredEventArgs x)
            => Error_Report(x.Exception.GetMeaningfulName(), x.Severity.ToString(), x.IsRuntimeEnding, x.DordeTorBugId);

        /// <summary>
        /// Overload chosen when the event's exception type is SyncConflictException. The argument
        /// is discarded and a fixed sync-error event is recorded.
        /// </summary>
        private void OnError(IErroredEventArgs<SyncConflictException> _)
            => SyncError_Report();

        /// <summary>
        /// The current version, new version and required flag come from the dialog context; the
        /// failure handler below sends the same three values.
        /// </summary>
        private void OnUpgradeInstallStart(IDialogEventArgs<UpgradeInfo, UpgradeInfo> e)
            => Upgrade_Install_Start(e.Context.CurrentVersion, e.Context.NewVersion, e.Context.IsRequired);

        private void OnUpgradeInstallFail(IDialogEventArgs<UpgradeInfo, UpgradeInfo> e)
            => Upgrade_Install_Fail(e.Context.CurrentVersion, e.Context.NewVersion, e.Context.IsRequired);

        private void OnSheetListFilter(IFilteredEventArgs<ISheetListItem, SheetFilterTypes> x)
            => Sheet_List_Filter_Select(x.ActivatedFilter, x.ActiveFilters, x.Values);

        private void OnAttachmentSearch(SearchedEventArgs x)
            => Attachment_List_Search(x.Text);

        /// <summary>
        /// Only the first selected entity is reported, however many the event carries.
        /// </summary>
        private void OnAttachmentSelected(IEntitySelectedEventArgs<Attachment> x)
            => Attachment_List_Select(x.Entities[0].Uid);

        private void OnAttachmentViewed(AttachmentViewedEventArgs x)
            => Attachment_View(Library.NavigationSource.View, x.Entity.Uid, x.Path, x.Extension);

        /// <summary>
        /// Records how many attachments were added and the distinct extensions among their names.
        /// For a.pdf, b.pdf and c.jpg this gives a count of 3 and the extensions ".pdf" and ".jpg".
        /// Distinct uses default string equality, which is case-sensitive, so ".PDF" and ".pdf"
        /// would count as two entries. The context sequence is enumerated twice, once by Count and
        /// once by Select.
        /// </summary>
        private void OnAttachmentAdd(IDialogEventArgs<IAttachment, IEnumerable<IAttachment> > x)
            => Attachment_Add(x.Context.Count(),
                              x.Context.Select(y => Path.GetExtension(y.Name))
                                       .Distinct()
                                       .ToArray());

        private void OnAttachmentAddCancel(IDialogEventArgs<IAttachment> x)
            => Attachment_Add_Cancel();

        /// <summary>
        /// As with the upload error above, the reason list is not read and UnknownFailure is always
        /// sent.
        /// </summary>
        private void OnAttachmentAddError(IReasonDialogEventArgs<IAttachment, IEnumerable<InvalidItem<FileInfo, FileUploadErrorReason>>> x)
            => Attachment_Add_Error(FileUploadErrorReason.UnknownFailure);

        private void OnAttachmentExportCreated(AttachmentExportCreatedEventArgs x)
            => Attachment_Export_Add(x.Count, x.FileTypes);

        private void OnAttachmentExportDownload(AttachmentExportEventArgs x)
            => Attachment_Export_Download(x.StapleId, x.Count);

        private void OnAttachmentExportCopyUrl(AttachmentExportEventArgs x)
            => Attachment_Export_Copy_Url(x.StapleId, x.Count);

        private void OnCommentListView(CommentEventArgs x)
            => Comment_List_View(x.Location);

        private void OnCommentNewTap(CommentEventArgs x)
            => Comment_New_Tap(x.Location);

        private void OnCommentCreate(CommentEventArgs x)
            => Comment_Create(x.Location, x.HasMentions);

        private void OnTaskListSearch(SearchedEventArgs x)
            => Task_List_Search(x.Text);

        /// <summary>
        /// ToolLocked is nullable; when it has no value, the task is recorded as not tool-locked.
        /// </summary>
        private void OnTaskCreate(IEntityEventArgs<Punch> x)
            => Task_Create(x.Entity, x.ToolLocked ?? false, x.Source, x.SourceUid, x.Area);

        /// <summary>
        /// Removing a stamp is recorded as archiving the task (Punch) that the stamp belongs to.
        /// </summary>
        private void OnTaskUnstamp(IEntityEventArgs<Stamp> x)
            => Task_Archive(x.Entity.Punch);

        private void OnTaskDeleted(IEntityEventArgs<Punch> x)
            => Task_Delete(x.Entity);

        private void OnTaskViewed(IEntityViewedEventArgs<Punch> x)
            => Task_View(x.Entity, x.Area);

        /// <summary>
        /// The attribute's Name is cast directly to TaskField. An enum cast does not check its
        /// range, so a value that matches no TaskField member is passed on unchanged.
        /// </summary>
        private void OnPunchUpdated((Punch Punch, ApplicationArea Area, AnalyticFieldAttribute Attribute) x)
            => Task_Edit(x.Punch, x.Area, (TaskField)x.Attribute.Name);

        /// <summary>
        /// Records one assignee or watcher event for each entity in the selection. x.Field is the
        /// same for every entity, so a field other than AssignedTo or Watching throws on the first
        /// entity, before anything is recorded. An empty selection records nothing and does not
        /// throw. Every entity must be an AssignableViewModel, or the cast throws.
        /// </summary>
        private void OnTaskSelectionChanged(ITaggableObjectSelectionChangedEventArgs x)
        {
            foreach (var entity in x.Entities)
            {
                var user = (AssignableViewModel)entity;
                switch (x.Field)
                {
                    case TaskField.AssignedTo:
                        // The user's type is sent as the text given by ToEnumMemberString, not as
                        // the enum value.
                        Task_Select_Assignee(user.UserType.ToEnumMemberString());
                        break;
                    case TaskField.Watching:
                        Task_Select_Watcher(user.UserType.ToEnumMemberString());
                        break;
                    default:
                        throw new SwitchCaseNotHandledException(x.Field);
                }
            }
        }

        /// <summary>
        /// Mirror of OnTaskSelectionChanged for removals, with the same per-entity loop, cast and
        /// switch.
        /// </summary>
        private void OnTaskDeselectionChanged(ITaggableObjectSelectionChangedEventArgs x)
        {
            foreach (var entity in x.Entities)
            {
                var user = (AssignableViewModel)entity;
                switch (x.Field)
                {
                    case TaskField.AssignedTo:
                        Task_Deselect_Assignee(user.UserType.ToEnumMemberString());
                        break;
                    case TaskField.Watching:
                        Task_Deselect_Watcher(user.UserType.ToEnumMemberString());
                        break;
                    default:
                        throw new SwitchCaseNotHandledException(x.Field);
                }
            }
        }

        private void OnStampsUpdated(IEntityEventArgs<PunchDefinition> x)
            => Task_Stamps_Create(x.Entity);

        private void OnTaskCreationStarted(TaskCreationSourceEventArgs x)
            => Task_Create_Start(x.Source, x.SourceUid);

        private void OnCreationCanceled(TaskCreationSourceEventArgs x)
            => Task_Create_Cancel(x.Source, x.SourceUid);

        /// <summary>
        /// Removal reports the Punch from the dialog context, while the cancel below reaches it
        /// through the Stamp's Punch.
        /// </summary>
        private void OnRemove(IDialogEventArgs<Punch, Punch> x)
            => Task_Remove(x.Context);

        private void OnRemoveCancel(IDialogEventArgs<Stamp, Stamp> x)
            => Task_Remove_Cancel(x.Context.Punch);

        /// <summary>
        /// Only the definition's name and abbreviation are sent.
        /// </summary>
        private void OnStampSelection(IDialogEventArgs<PunchDefinition, PunchDefinition> x)
            => Task_Stamps_Select(x.Context.Name, x.Context.Abbreviation);

        /// <summary>
        /// The Unit argument carries no data; like the other Unit handlers, it only marks that the
        /// action happened.
        /// </summary>
        private void OnTaskListEditCancel(Unit x)
            => Task_List_Edit_Cancel();

        private void OnTaskListEditProceed(TaskLogEditEventArgs x)
            => Task_List_Edit_Proceed(x.NumberSelected, x.NumberEdited, x.Edit, x.Field);

        private void OnTaskListEdit(Unit x)
            => Task_List_Edit_Start();

        private void OnTaskListEditComplete(Unit x)
            => Task_List_Edit_End();

        private void OnTaskListPopupNew(IDialogEventArgs<string, string> x)
            => Task_List_New();

        /// <summary>
        /// The dialog's string context is passed along with its area; the popup handler above
        /// passes neither.
        /// </summary>
        private void OnTaskListNew(IDialogEventArgs<string, string> x)
            => Task_List_Create(x.Context, x.Area);

        private void OnTaskListViewDelete(IDialogEventArgs<IssueList, IssueList> x)
            => Task_List_Delete_View(x.Context.Name);

        private void OnTaskListDeleteCancel(IDialogEventArgs<IssueList, IssueList> x)
            => Task_List_Delete_Cancel();

        private void OnTaskListDeleteComplete(IDialogEventArgs<IssueList, IssueList> x)
            => Task_List_Delete_Complete();

        private void OnTaskListSettingsView(IDialogEventArgs<IssueList, IssueList> x)
            => Task_List_Settings_Edit(x.Context.Name);

        private void OnTaskListSettingsSave(IDialogEventArgs<IssueList, IssueList> x)
            => Task_List_Settings_Edit_Save(x.Context.Name);

        /// <summary>
        /// Takes the imported count directly and records a success. OnTaskImportCompleted below
        /// reads the count from a dialog context and calls a different method.
        /// </summary>
        private void OnTaskImportComplete(int x)
            => Task_Import_Success(x);

        private void OnTaskImportCancel(IDialogEventArgs<TaskImportProgressContext, TaskImportProgressContext> x)
            => Task_Import_Cancel(x.Context);

        private void OnTaskImportError(IDialogEventArgs<TaskImportFailureType, TaskImportFailureType> x)
            => Task_Import_Error(x.Context);

        private void OnTaskImportCompleted(IDialogEventArgs<int, int> x)
            => Task_Import_Complete(x.Context);

        /// <summary>
        /// IsExplicit is passed through so that a deliberate clear can be told apart from other
        /// clears.
        /// </summary>
        private void OnTaskListFilterClearAll(FiltersClearedEventArgs<object> x)
            => Task_List_Filter_ClearAll(x.IsExplicit);

        /// <summary>
        /// Only the number of selected stamp values is recorded. The room filter below has the same
        /// argument type but a different name and tracking call.
        /// </summary>
        private void OnTaskStampFilter(IFilteredEventArgs<Punch, Unit, string> x)
            => Task_List_Filter_Stamp(x.Values.Count());

        /// <summary>
        /// Turns the status set into four flags in a fixed order: Open, InReview, Pending, Closed.
        /// For example, {Open, Closed} gives true, false, false, true; an empty set gives four
        /// falses.
        /// </summary>
        private void OnTaskListFilter(HashSet<PunchStatus> x)
            => Task_List_Filter_Status(x.Contains(PunchStatus.Open),
                                       x.Contains(PunchStatus.InReview),
                                       x.Contains(PunchStatus.Pending),
                                       x.Contains(PunchStatus.Closed));

        /// <summary>
        /// Sends the names of the selected lists, not the list objects.
        /// </summary>
        private void OnTaskListFilter(IFilteredEventArgs<Punch, Unit, IssueList> x)
            => Task_List_Filter_List(x.Values.Select(y => y.Name)
                                      .ToArray());

        private void OnTaskListFilter(IFilteredEventArgs<Punch, Unit, string> x)
            => Task_List_Filter_Room(x.Values.Count());

        /// <summary>
        /// Single requires exactly one date range; zero or several throw InvalidOperationException.
        /// The close-date and due-date handlers below use the same call with a different TaskField.
        /// </summary>
        private void OnTaskListFilter(IFilteredEventArgs<Punch, Unit, DateRangeViewModel> x)
            => Task_List_Filter_Date(TaskField.CreatedDate, x.Values.Single());

        private void OnTaskListFilterCloseDate(IFilteredEventArgs<Punch, Unit, DateRangeViewModel> x)
            => Task_List_Filter_Date(TaskField.ClosedDate, x.Values.Single());

        private void OnTaskListFilterDueDate(IFilteredEventArgs<Punch, Unit, DateRangeViewModel> x)
            => Task_List_Filter_Date(TaskField.DueDate, x.Values.Single());

        /// <summary>
        /// Single requires exactly one boolean value, so the filter must hold a single true or
        /// false.
        /// </summary>
        private void OnTaskListFilter(IFilteredEventArgs<Punch, Unit, bool> x)
            => Task_List_Filter_CostImpact(x.Values.Single());

        private void OnTaskListScheduleImpactFilter(IFilteredEventArgs<Punch, Unit, bool> x)
            => Task_List_Filter_ScheduleImpact(x.Values.Single());

        private void OnTaskListFilter(IFilteredEventArgs<Punch, Unit, Sheet> x)
            => Task_List_Filter_Sheet(x.Values.Count());

        /// <summary>
        /// The filter holds exactly one array of user identifiers, and its Length is the number of
        /// users sent. For three chosen assignees, Single returns the array and 3 is recorded.
        /// </summary>
        private void OnTaskListAssigneeFilter(IFilteredEventArgs<Punch, Unit, ImmutableArray<EntityIdentifier>> x)
            => Task_List_Filter_User(isAssignee: true,
                                     isWatching: false,
                                     isCreator: false,
                                     x.Values.Single()
                                      .Length);

        private void OnTaskListWatcherFilter(IFilteredEventArgs<Punch, Unit, ImmutableArray<EntityIdentifier>> x)
            => Task_List_Filter_User(isAssignee: false,
                                     isWatching: true,
                                     isCreator: false,
                                     x.Values.Single()
                                      .Length);

        /// <summary>
        /// Creators arrive as separate string values, so their count comes from Count rather than
        /// from an array length.
        /// </summary>
        private void OnTaskListCreatorFilter(IFilteredEventArgs<Punch, Unit, string> x)
            => Task_List_Filter_User(isAssignee: false,
                                     isWatching: false,
                                     isCreator: true,
                                     x.Values.Count());

        /// <summary>
        /// Exactly one root cause is expected; Single throws otherwise.
        /// </summary>
        private void OnTaskListRootCauseFilter(IFilteredEventArgs<Punch, Unit, RootCause> x)
            => Task_List_Filter_RootCause(x.Values.Single());

        /// <summary>
        /// NumberSelected comes from the event, not from counting entities, so it reflects what the
        /// event reports after the deselection.
        /// </summary>
        private void OnTaskUnselect(IEntityDeselectedEventArgs<Punch> x)
            => Task_List_Deselect(x.NumberSelected);

        private void OnTaskListSelect(IEntitySelectedEventArgs<Punch> x)
            => Task_List_Select(x.Entities.Count);

        /// <summary>
        /// Each selection records two events in order: the list-type selection, then a view of the
        /// task log.
        /// </summary>
        private void OnTaskListTypeSelect(TaskListSelectedEventArgs x)
        {
            // With no task list the list type falls back to its zero value.
            Task_List_Type_Select(x.Context, x.TaskList?.ListType ?? 0);
            // The view is recorded with TaskLog as the navigation source, whatever x.Context
            // holds.
            Task_List_View(Library.NavigationSource.TaskLog, x.TaskList?.ListType ?? 0);
        }

        /// <summary>
        /// Same arguments as OnTaskListEditProceed, sent to the save tracking call instead.
        /// </summary>
        private void OnTaskSave(TaskLogEditEventArgs x)
            => Task_List_Edit_Save(x.NumberSelected, x.NumberEdited, x.Edit, x.Field);

        private void OnTaskAddStamps(TaskLogAddSheetArgs x)
            => Task_List_Batch_Stamp_Select(x.Source, x.SheetUid, x.NumSelected);

        private void OnTaskAddSheet(TaskLogAddSheetArgs x)
            => Task_List_Batch_Stamp_Add(x.Source, x.SheetUid, x.NumSelected);

        /// <summary>
        /// Removal reports how many sheets were affected rather than a single sheet Uid.
        /// </summary>
        private void OnTaskRemoveSheet(TaskLogRemoveSheetArgs x)
            => Task_List_Batch_Stamp_Remove(x.Source, x.NumSheets, x.NumSelected);

        private void OnBatchMoveSelectSheet(TaskLogMoveStampArgs x)
            => Task_List_Batch_Stamp_Move(x.Source, x.SheetUid, x.NumSheets, x.NumSelected);

        /// <summary>
        /// The ! only silences the nullable warning and does no check, so Type must be set before
        /// this runs.
        /// </summary>
        private void OnTaskListSortColumn(IListSortedEventArgs x)
            => Task_List_Sort(x.Type!.Value, x.Column, x.Direction);

        /// <summary>
        /// The overview sort has no list type; only the column and direction are sent.
        /// </summary>
        private void OnTaskOverviewSortColumn(IListSortedEventArgs x)
            => Task_Overview_Sort(x.Column, x.Direction);

        /// <summary>
        /// Passes the whole argument object on, unlike the other handlers, which pick out fields.
        /// </summary>
        private void OnTaskEditStampSelect(TaskEditStampEventArgs x)
            => Task_Edit_Sheet_Select(x);

        private void OnTaskEditStampAdd(TaskEditStampEventArgs x)
            => Task_Edit_Sheet_Add(x);
    }
}
