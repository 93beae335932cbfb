/*
 * Turns the application's DordeTorEvents stream into analytics events and queues them through a
 * DaldeNex client. The constructor builds the helpers and subscribes one handler per event type,
 * often filtered by area, list, field or entity type, and most handlers end in a Track call. Start
 * must run before anything is queued: it creates the client, its options and its SQLite-backed
 * queue. Stop disposes the client, and until Start runs again every Track call returns without
 * queuing. The one piece of state these subscriptions share here is the last viewed sheet's Uid,
 * which the markup events read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Reports;
using DordeTor.Library.ViewModels;
using DordeTor.Utils.Analytics;
using DordeTor.Utils.Extensions;
using DaldeNex;
using DaldeNex.Analytics.Wire;
using DaldeNex.Sqlite;

using Client = DaldeNex.Client;

namespace DordeTor.Utils
{
    /// <summary>
    /// The core of the analytics service: the DordeTorEvents subscriptions made when it is built,
    /// and the DaldeNex client that Start creates over a SQLite queue in analytics.db, so tracked
    /// events wait on disk until they are uploaded.
    /// </summary>
    public partial class AmplitudeAnalytics : IAnalytics
    {
        /// <summary>
        /// Written only by the sheet-viewed subscription at the end of the constructor and read by
        /// GetCommonMarkupProperties. It is null until a sheet is viewed, and it becomes null again
        /// when a viewed event arrives with no entity.
        /// </summary>
        private string lastViewedSheetUid;

        /// <summary>
        /// The three dependencies are assigned before any Setup_ call or subscription, because
        /// handlers that fire later read them. The subscriptions last as long as the event source
        /// does; none of their subscription handles is kept in this constructor.
        /// </summary>
        public AmplitudeAnalytics(DataModel dataModel, IMachineInfo machineInfo, DordeTorEvents events)
        {
            this.dataModel = dataModel;
            this.machineInfo = machineInfo;
            this.events = events;
            // Built from the same event source, so it sees the same events as the subscriptions
            // below.
            AnalyticsManager = new AnalyticsManager(events);

            // Both helpers get this instance, so anything they track goes through this class's
            // Track and is dropped in the same way before Start.
            photoAnalytics = new PhotoAnalytics(this, events);
            rfiAnalytics = new GGRfiAnalytics(this, events);

            // These Setup_ calls run before the direct subscriptions below, so any subscriptions
            // they make to the same event are registered first.
            Setup_Authentication();
            Setup_Trial_Lockout();
            Setup_Sheets();
            Setup_Links();
            Setup_Annotations();
            Setup_Snapshot();
            Setup_Sheet_Edit();
            Setup_Field_Reports();
            Setup_Workflow_Rfis();
            Setup_User_Experience();

            // The general path: any event on the bus that implements IAnalyticsEvent is handed to
            // OnAnalyticsEvent, separate from the named handlers below.
            events.OfType<IAnalyticsEvent>().SafeSubscribe(OnAnalyticsEvent);
            // Errors are split into two subscriptions. The Where drops sync conflicts here, so a
            // conflict reaches only the subscription on the next line and is not handled twice.
            events.Errored.Where(x => !(x is IErroredEventArgs<SyncConflictException>)).SafeSubscribe(OnError);
            events.Errored.With<SyncConflictException>().SafeSubscribe(OnError);

            // Searched is shared by several areas and is split by Area. ProjectList is handled
            // here; the attachment, task, RFI and team searches are subscribed further down with
            // their own Area filters.
            events.Searched.Where(x => x.Area == ApplicationArea.ProjectList).SafeSubscribe(OnProjectListSearched);
            events.Dialogs.UpdateRequired.Shown.SafeSubscribe(OnProjectUpdateRequired);
            events.ProjectSelected.SafeSubscribe(OnProjectSelected);
            events.ProjectUpdate.SafeSubscribe(OnProjectUpdate);
            events.ProjectUpdateComplete.SafeSubscribe(OnProjectUpdateComplete);
            events.ProjectDownload.SafeSubscribe(OnProjectDownload);
            events.ProjectDownloadComplete.SafeSubscribe(OnProjectDownloadComplete);
            events.ProjectUpdateSkipped.SafeSubscribe(OnProjectUpdateSkipped);

            // Sheet events. The sheet-viewed event is not subscribed here; it is subscribed last,
            // because it also records the sheet Uid.
            events.SheetVersionChanged.SafeSubscribe(OnSheetVersionChanged);
            events.SheetFavoriteChanged.SafeSubscribe(OnSheetFavorited);
            events.SheetViewSearchFocused.SafeSubscribe(OnSheetSearchFocus);
            events.SheetViewSearched.SafeSubscribe(OnSheetSearch);
            events.SheetViewSearchEmptyResults.SafeSubscribe(OnSheetSearchEmpty);
            events.SheetViewNavigateToProjectSearch.SafeSubscribe(OnSheetProjectSearch);
            events.SheetListSearched.SafeSubscribe(OnSheetListSearch);
            events.SheetListSearchEmptyResults.SafeSubscribe(OnSheetListSearchEmpty);
            events.SheetListSearchResultSelected.SafeSubscribe(OnSheetListSearchSelect);
            events.SheetListScrollToSheetText.SafeSubscribe(OnSheetListScrollToInSheet);
            events.Filters.Sheet.Filtered.SafeSubscribe(OnSheetListFilter);
            events.Dialogs.UploadSheets.Committed.SafeSubscribe(OnUploadNew);
            events.Dialogs.UploadSheets.Cancelled.SafeSubscribe(OnUploadNewCancel);
            events.Dialogs.UploadSheets.Rejected.SafeSubscribe(OnUploadNewError);
            events.Dialogs.UploadGroupPublishRedirect.Committed.SafeSubscribe(OnUploadPublishRedirect);
            events.Dialogs.UploadGroupPublishRedirect.Cancelled.SafeSubscribe(OnUploadPublishRedirectCancel);
            events.Dialogs.Upgrade.Shown.SafeSubscribe(OnUpgradeInstallStart);
            events.Dialogs.Upgrade.Rejected.SafeSubscribe(OnUpgradeInstallFail);

            // Annotation and measurement events are picked by entity type with With<T>, one
            // subscription per event kind and type.
            events.AnnotationsSelected.SafeSubscribe(OnAnnotationsSelected);
            events.EntityCreated.With<Annotation>().SafeSubscribe(OnAnnotationCreated);
            events.EntityEdited.With<Annotation>().SafeSubscribe(OnAnnotationEdited);
            events.EntityEdited.With<Link>().SafeSubscribe(OnAnnotationLinkEdited);
            events.EntityEdited.With<MeasurementAnnotation>().SafeSubscribe(OnMeasurementEdited);
            events.EntityRemoved.With<Annotation>().SafeSubscribe(OnAnnotationDelete);
            events.EntityCreated.With<MeasurementAnnotation>().SafeSubscribe(OnMeasurementCreated);
            events.EntityRemoved.With<MeasurementAnnotation>().SafeSubscribe(OnMeasurementDelete);
            events.EntityViewed.With<Link>().SafeSubscribe(OnAnnotationLinkViewed);
            events.LinkTraversed.SafeSubscribe(OnAnnotationLinkJumpTo);
            events.Filters.Annotations.Opened.SafeSubscribe(OnAnnotationFilterStarted);
            events.Filters.Annotations.Closed.SafeSubscribe(OnAnnotationFilterEnded);
            events.Filters.Annotations.Cleared.SafeSubscribe(OnAnnotationFiltersCleared);
            events.Filters.Annotations.Filtered.SafeSubscribe(OnAnnotationFiltered);
            events.Dialogs.RulerCalibration.Shown.SafeSubscribe(OnCalibrationCreate);
            events.Dialogs.RulerCalibration.Cancelled.SafeSubscribe(OnCalibrationCancel);
            events.Dialogs.RulerCalibration.Committed.SafeSubscribe(OnCalibrationSave);
            events.Dialogs.UnmasterAnnotation.Cancelled.SafeSubscribe(OnRemoveMasterCancel);
            events.Dialogs.DeleteAnnotation.Cancelled.SafeSubscribe(OnAnnotationDeleteCancel);
            // The markup handlers can fill their entity fields from GetCommonMarkupProperties,
            // which reports the last viewed sheet.
            events.MarkupCreate.SafeSubscribe(OnMarkupCreate);
            events.MarkupEditAttribute.SafeSubscribe(OnMarkupEditAttribute);
            events.MarkupDeleteClick.SafeSubscribe(OnMarkupDelete);
            events.Dialogs.MarkupDelete.Committed.SafeSubscribe(OnMarkupDeleteConfirm);
            events.Dialogs.MarkupDelete.Cancelled.SafeSubscribe(OnMarkupDeleteCancel);
            events.MarkupPublish.SafeSubscribe(OnMarkupPublish);
            events.MarkupUnpublish.SafeSubscribe(OnMarkupPublishCancel);

            // Attachment events. As with the other areas, searches are taken from the shared
            // Searched stream by Area.
            events.Searched.Where(x => x.Area == ApplicationArea.AttachmentLog).SafeSubscribe(OnAttachmentSearch);
            events.EntitiesSelected.With<Attachment>().SafeSubscribe(OnAttachmentSelected);
            events.AttachmentViewed.SafeSubscribe(OnAttachmentViewed);
            events.Dialogs.UploadAttachments.Committed.SafeSubscribe(OnAttachmentAdd);
            events.Dialogs.UploadAttachments.Cancelled.SafeSubscribe(OnAttachmentAddCancel);
            events.Dialogs.UploadAttachments.Rejected.SafeSubscribe(OnAttachmentAddError);
            events.AttachmentExportCreated.SafeSubscribe(OnAttachmentExportCreated);
            events.AttachmentExportDownloaded.SafeSubscribe(OnAttachmentExportDownload);
            events.AttachmentExportUrlCopied.SafeSubscribe(OnAttachmentExportCopyUrl);
            events.Comment.Shown.SafeSubscribe(OnCommentListView);
            events.Comment.New.SafeSubscribe(OnCommentNewTap);
            events.Comment.Create.SafeSubscribe(OnCommentCreate);

            // Task events. Creation, removal, viewing and selection are the generic entity events
            // narrowed to Punch or Stamp.
            events.Searched.Where(x => x.Area == ApplicationArea.TaskLog).SafeSubscribe(OnTaskListSearch);
            events.EntityCreated.With<Punch>().SafeSubscribe(OnTaskCreate);
            // Removing a Stamp is reported as a task unstamp. Removing the Punch itself, on the
            // next line, is reported as a delete.
            events.EntityRemoved.With<Stamp>().SafeSubscribe(OnTaskUnstamp);
            events.EntityRemoved.With<Punch>().SafeSubscribe(OnTaskDeleted);
            events.EntityViewed.With<Punch>().SafeSubscribe(OnTaskViewed);
            events.EntitiesSelected.With<Punch>().SafeSubscribe(OnTaskListSelect);
            events.EntitiesDeselected.With<Punch>().SafeSubscribe(OnTaskUnselect);
            events.TaggableObjectsSelected.SafeSubscribe(OnTaskSelectionChanged);
            events.TaggableObjectsDeselected.SafeSubscribe(OnTaskDeselectionChanged);
            events.TaskCreationStarted.SafeSubscribe(OnTaskCreationStarted);
            events.TaskCreationCanceled.SafeSubscribe(OnCreationCanceled);
            events.Dialogs.DeleteTask.Shown.SafeSubscribe(OnRemove);
            events.Dialogs.StampDefinitionPicker.Committed.SafeSubscribe(OnStampSelection);
            events.Dialogs.TaskLogMultiEditDetail.Shown.SafeSubscribe(OnTaskListEdit);
            events.Dialogs.TaskLogMultiEditDetail.Cancelled.SafeSubscribe(OnTaskListEditComplete);
            events.Dialogs.EditManyTasks.Cancelled.SafeSubscribe(OnTaskListEditCancel);
            events.Dialogs.EditManyTasks.Committed.SafeSubscribe(OnTaskListEditProceed);
            events.TaskLogEditSave.SafeSubscribe(OnTaskSave);
            events.Dialogs.CreateTaskList.Shown.SafeSubscribe(OnTaskListPopupNew);
            events.Dialogs.CreateTaskList.Committed.SafeSubscribe(OnTaskListNew);
            events.Dialogs.DeleteTaskList.Shown.SafeSubscribe(OnTaskListViewDelete);
            events.Dialogs.DeleteTaskList.Cancelled.SafeSubscribe(OnTaskListDeleteCancel);
            events.Dialogs.DeleteTaskList.Committed.SafeSubscribe(OnTaskListDeleteComplete);
            events.Dialogs.EditTaskList.Shown.SafeSubscribe(OnTaskListSettingsView);
            events.Dialogs.EditTaskList.Committed.SafeSubscribe(OnTaskListSettingsSave);
            events.TaskImportProccessingSuccessful.SafeSubscribe(OnTaskImportComplete);
            events.Dialogs.TaskImport.Cancelled.SafeSubscribe(OnTaskImportCancel);
            events.Dialogs.TaskImport.Rejected.SafeSubscribe(OnTaskImportError);
            events.Dialogs.TaskImport.Committed.SafeSubscribe(OnTaskImportCompleted);
            events.Filters.Task.Cleared.SafeSubscribe(OnTaskListFilterClearAll);
            // On(field) picks filter changes for one task field. The issue list, the stamp's sheet
            // and cost impact share the OnTaskListFilter handler, while the other fields have
            // their own.
            events.Filters.Task.Filtered.On(x => x.IssueList).SafeSubscribe(OnTaskListFilter);
            events.Filters.Task.Filtered.On(x => x.ActiveStamp.Sheet).SafeSubscribe(OnTaskListFilter);
            events.Filters.Task.Filtered.On(x => x.RootCause).SafeSubscribe(OnTaskListRootCauseFilter);
            events.Filters.Task.Filtered.On(x => x.Category).SafeSubscribe(OnTaskStampFilter);
            events.Filters.Task.Filtered.On(x => x.CreatedByEmail).SafeSubscribe(OnTaskListCreatorFilter);
            events.Filters.Task.Filtered.On(x => x.Assignees).SafeSubscribe(OnTaskListAssigneeFilter);
            events.Filters.Task.Filtered.On(x => x.Watchers).SafeSubscribe(OnTaskListWatcherFilter);
            // WithValue<DateRangeViewModel> keeps date filters whose values are date ranges, so
            // the date handlers receive typed ranges.
            events.Filters.Task.Filtered.On(x => x.ClosedDate).WithValue<DateRangeViewModel>().SafeSubscribe(OnTaskListFilterCloseDate);
            events.Filters.Task.Filtered.On(x => x.DueDate).WithValue<DateRangeViewModel>().SafeSubscribe(OnTaskListFilterDueDate);
            events.Filters.Task.Filtered.On(x => x.HasCostImpact).SafeSubscribe(OnTaskListFilter);
            events.Filters.Task.Filtered.On(x => x.HasScheduleImpact).SafeSubscribe(OnTaskListScheduleImpactFilter);
            // Sorts are split by list. The task log and the task overview each get their own
            // handler.
            events.ListSorted.Where(x => x.List == ListIdentifier.TaskLog).SafeSubscribe(OnTaskListSortColumn);
            events.ListSorted.Where(x => x.List == ListIdentifier.TaskOverview).SafeSubscribe(OnTaskOverviewSortColumn);
            events.EntityCreated.With<PunchDefinition>().SafeSubscribe(OnStampsUpdated);
            events.TaskListSelected.SafeSubscribe(OnTaskListTypeSelect);
            events.TasksSheetSelected.SafeSubscribe(OnTaskAddStamps);
            events.TasksSheetAdded.SafeSubscribe(OnTaskAddSheet);
            events.TasksSheetRemoved.SafeSubscribe(OnTaskRemoveSheet);
            events.TasksStampMoved.SafeSubscribe(OnBatchMoveSelectSheet);
            events.TaskStampSelected.SafeSubscribe(OnTaskEditStampSelect);
            events.TaskStampAdded.SafeSubscribe(OnTaskEditStampAdd);
            events.TaskStampRemoved.SafeSubscribe(Task_Edit_Sheet_Remove);
            events.TaskStampMoved.SafeSubscribe(Task_Edit_Stamp_Move);
            events.TaskLocationSelected.SafeSubscribe(Task_Location_Selected);
            events.TaskLocationViewed.SafeSubscribe(Task_Location_Viewed);
            events.TaskLogSelectAll.SafeSubscribe(Task_List_SelectAll);
            events.TaskLogDeselectAll.SafeSubscribe(Task_List_DeselectAll);
            events.Filters.Task.Opened.SafeSubscribe(Task_List_Filter_Start);
            // Status values are passed on as a set, so a repeated status is counted once.
            events.Filters.Task.Filtered.On(x => x.Status).SafeSubscribe(x => OnTaskListFilter(x.Values.ToHashSet()));
            // Single expects exactly one date range among the filter's values. The field is fixed
            // to StartDate here, because a shared date handler takes the field as an argument.
            events.Filters.Task.Filtered.On(x => x.StartDate).WithValue<DateRangeViewModel>().SafeSubscribe(x => Task_List_Filter_Date(TaskField.StartDate, x.Values.Single()));
            // Only the dialog's Context is passed on, not the whole event args.
            events.Dialogs.DeleteTask.Cancelled.SafeSubscribe(x => Task_Remove_Cancel(x.Context));
            events.Dialogs.CannotEditTasks.Shown.SafeSubscribe(Task_List_Edit_Fail);
            events.Dialogs.TaskImport.Shown.SafeSubscribe(Task_Import_View);
            events.TaskImportTemplateDownloaded.SafeSubscribe(Task_Import_Download_Template);
            events.TaskImportStartUpload.SafeSubscribe(Task_Import_Start_Upload);
            events.EditStampDefinitionsOpened.SafeSubscribe(Task_Stamp_View);
            events.Dialogs.CreateStampDefinition.Shown.SafeSubscribe(Task_Stamps_New);
            events.Dialogs.EditStampDefinition.Shown.SafeSubscribe(Task_Stamp_Definition_Edit);
            events.Dialogs.EditStampDefinition.Committed.SafeSubscribe(Task_Stamp_Definition_Update);
            events.DeleteStampDefinition.SafeSubscribe(Task_Stamp_Definition_Delete);
            events.ReorderStampDefinition.SafeSubscribe(Task_Stamp_Definition_Reorder);
            events.RootCauseDropDownOpened.SafeSubscribe(Task_RootCause_List_Viewed);
            // Root-cause items are matched through the interface with OfType, so the handlers
            // receive the entity itself rather than the event args.
            events.EntityCreated.OfType<IEntityEventArgs<IRootCauseItem>>().SafeSubscribe(x => Task_RootCauseItem_Create(x.Entity));
            events.EntityEdited.OfType<IEntityEditedEventArgs<IRootCauseItem>>().SafeSubscribe(x => Task_RootCauseItem_Edit(x.Entity));
            events.EntityRemoved.OfType<IEntityEventArgs<IRootCauseItem>>().SafeSubscribe(x => Task_RootCauseItem_Delete(x.Entity));
            // Report failures are reported here only when the report type is Tasks.
            events.ReportGenerationFailed.Where(x => x.ReportType == ReportType.Tasks).SafeSubscribe(Task_List_Report_Generate_Failure);

            // RFI events. Most of them are unpacked into plain Uid, area, type or text arguments
            // before their handler is called.
            events.EntityCreated.With<Rfi>().SafeSubscribe(x => Rfi_Add(x.Entity.Uid, x.Area));
            // Only the first selected RFI is reported, so the selection must hold at least one
            // entity.
            events.EntitiesSelected.With<Rfi>().SafeSubscribe(x => RfiList_Go_To_Rfi(x.Entities[0].Uid));
            events.Searched.Where(x => x.Area == ApplicationArea.RfiLog).SafeSubscribe(x => Rfilist_Search(x.Text));
            events.RfiListFiltered.SafeSubscribe(RfiList_Filter);
            events.RfiListFilterCleared.SafeSubscribe(RfiList_Filter_ClearAll);
            events.RfiAssigneeRemoved.SafeSubscribe(Rfi_Assign_Remove);
            events.RfiAssigneeSaved.SafeSubscribe(Rfi_Assign_Save);
            events.RfiReferenceViewed.SafeSubscribe(x => Rfi_Reference_View(x.ContainerUid, x.Type));
            events.RfiReferenceDone.SafeSubscribe(x => Rfi_Reference_Done(x.ContainerUid));
            events.RfiReferencePickType.SafeSubscribe(x => Rfi_Reference_PickType(x.ContainerUid, x.Type));
            events.RfiReferenceSelected.SafeSubscribe(x => Rfi_Reference_Select(x.ContainerUid, x.Type));
            events.RfiReferenceCancel.SafeSubscribe(x => Rfi_Reference_Cancel(x.ContainerUid));
            events.Dialogs.ReferencePicker.Shown.SafeSubscribe(x => Reference_Add(x.Context));
            events.Dialogs.ReferencePicker.Committed.SafeSubscribe(x => Reference_Add_Submit(x.Context));
            events.Dialogs.ReferencePicker.Cancelled.SafeSubscribe(x => Reference_Add_Cancel(x.Context));
            events.Dialogs.ReferenceDelete.Committed.SafeSubscribe(x => Reference_Remove_Submit(x.Context));
            // A reference search reports the container type and Uid, the reference type and the
            // search terms.
            events.ReferencesSearched.SafeSubscribe(x => Reference_Add_Search(x.ContainerType, x.ContainerUid, x.Type, x.SearchTerms));

            // Workflow RFI events go straight to their handlers, with no filtering.
            events.WorkflowRfiDetailViewed.SafeSubscribe(WorkflowRfi_Detail_View);
            events.WorkflowRfiSearched.SafeSubscribe(WorkflowRfi_Log_Search);
            events.WorkflowRfiDetailExported.SafeSubscribe(WorkflowRfi_Detail_Export);
            events.WorkflowRfiSettingsEdited.SafeSubscribe(WorkflowRfi_Settings_Edit);
            events.WorkflowRfiEditStarted.SafeSubscribe(WorkflowRfi_EditRfi_Start);
            events.WorkflowRfiEditCanceled.SafeSubscribe(WorkflowRfi_EditRfi_Canceled);
            events.WorkflowRfiEdited.SafeSubscribe(WorkflowRfi_EditRfi_Save);
            events.WorkflowRfiLogExport.Generated.SafeSubscribe(WorkflowRfi_Reports_Generate);
            events.WorkflowRfiLogExport.Canceled.SafeSubscribe(WorkflowRfi_Reports_Cancel);
            events.WorkflowRfiLogExport.SelectOrDeselectedAll.SafeSubscribe(WorkflowRfi_Reports_SelectOrDeselectAll);
            events.WorkflowRfiLogExport.CopiedLink.SafeSubscribe(WorkflowRfi_Reports_CopyLink);
            events.WorkflowRfiLogExport.Downloaded.SafeSubscribe(WorkflowRfi_Reports_Download);
            events.WorkflowRfiLogExport.ResetToDefault.SafeSubscribe(WorkflowRfi_Reports_ResetToDefault);

            // Team events. A user group is reported by its name and its user count, not by its
            // Uid.
            events.TabTypeSelected.SafeSubscribe(x => Team_List_View(x.Source, x.TabType));
            events.EntityViewed.With<ProjectUser>().SafeSubscribe(x => Team_Person_View(x.Entity.Uid));
            events.EntityViewed.With<UserGroup>().SafeSubscribe(x => Team_Group_View(x.Entity.Name, x.Entity.Users.Count));
            events.Searched.Where(x => x.Area == ApplicationArea.TeamManagement).SafeSubscribe(x => Team_List_Search(x.Text));
            // The invite count is the number of items in the dialog's context. The area is mapped
            // to an invite source through ToInviteSource.
            events.Dialogs.InviteUsers.Committed.SafeSubscribe(x => Team_Invite_Sent(x.Area.ToInviteSource(), x.Context.Count()));
            events.Dialogs.InviteUsers.Cancelled.SafeSubscribe(x => Team_Invite_Cancel(x.Area.ToInviteSource()));
            // Only the first rejection reason is reported, together with the number of reasons.
            // This assumes the rejection carries at least one reason.
            events.Dialogs.InviteUsers.Rejected.SafeSubscribe(x => Team_Invite_Failure(x.Reason.First().Reason, x.Reason.Count()));
            events.BatchEditTeam.SafeSubscribe(x => Team_List_Edit_Save(x.UserType, x.EditType, x.EditCount));
            events.EditLoggedInUserEvent.SafeSubscribe(x => Edit_Logged_In_User(x.EditedField, x.Contents));

            // Feedback events. The survey type comes from the dialog context for both view and
            // submit, and the submit also carries the user's feedback type.
            events.Dialogs.FeedbackDialog.Shown.SafeSubscribe(x => FeedbackForm_View(x.Area, x.Context.FeedbackSurveyType));
            events.Dialogs.FeedbackDialog.Committed.SafeSubscribe(x => FeedbackForm_Submit(x.Area, x.Context.UserFeedbackType, x.Context.FeedbackSurveyType));
            events.Toasts.FeatureSurvey.Shown.SafeSubscribe(x => Feedback_Survey_View(x.Area, x.Context));
            events.Toasts.FeatureSurvey.Dismissed.SafeSubscribe(x => Feedback_Survey_Cancel(x.Area, x.Context));
            events.Toasts.FeatureSurvey.FeedbackSubmitted.SafeSubscribe(x => Feedback_Survey_Answer(x.Area, x.Context, x.Response));
            events.Toasts.FeatureFollowUp.Shown.SafeSubscribe(x => Feedback_Followup_View(x.Area, x.Context));
            // The follow-up toast has no explicit answer. Clicking its hyperlink is reported as
            // Yes and dismissing it as No, both through the same handler.
            events.Toasts.FeatureFollowUp.HyperlinkClicked.SafeSubscribe(x => Feedback_Followup_Answer(x.Area, x.Context, FeedbackAnswer.Yes));
            events.Toasts.FeatureFollowUp.Dismissed.SafeSubscribe(x => Feedback_Followup_Answer(x.Area, x.Context, FeedbackAnswer.No));

            // Action center events go straight to their handlers.
            events.ActionCenterListViewed.SafeSubscribe(ActionCenter_List_View);
            events.ActionCenterListClicked.SafeSubscribe(ActionCenter_List_Click);
            events.ActionCenterListEventClicked.SafeSubscribe(ActionCenter_List_Event_Click);
            events.ActionCenterNavigationSuccess.SafeSubscribe(ActionCenter_Navigation_Success);
            events.ActionCenterNavigationFailed.SafeSubscribe(ActionCenter_Navigation_Failed);

            events.SnapshotStarted.SafeSubscribe(Snapshot_Start);
            events.SnapshotCreated.SafeSubscribe(Snapshot_Create);
            events.SnapshotCanceled.SafeSubscribe(Snapshot_Cancel);
            events.SnapshotPrinted.SafeSubscribe(Snapshot_Print);
            events.SnapshotEmailSent.SafeSubscribe(Snapshot_Email);
            events.EntityViewed.With<Snapshot>().SafeSubscribe(Snapshot_View);
            // Snapshot selection reports only how many snapshots were selected.
            events.EntitiesSelected.With<Snapshot>().SafeSubscribe(x => Snapshot_Selected(x.Entities.Count));
            events.EntityEdited.With<Snapshot>().SafeSubscribe(Snapshot_Title_Edit);
            events.EntityRemoved.With<Snapshot>().SafeSubscribe(Snapshot_Delete);
            events.ImageAnnotationUndo.SafeSubscribe(Snapshot_Annotation_Undo);
            events.ImageAnnotationRedo.SafeSubscribe(Snapshot_Annotation_Redo);
            events.ImageAnnotationCancel.SafeSubscribe(Snapshot_Annotation_Cancel);
            // Image annotation saves are split by type. Snapshot markups go to the snapshot
            // handler, and every other type goes to the photo handler on the next line.
            events.ImageAnnotationSave.Where(x => x.Type == ImageMarkupType.Snapshot).SafeSubscribe(Snapshot_Annotation_Save);
            events.ImageAnnotationSave.Where(x => x.Type != ImageMarkupType.Snapshot).SafeSubscribe(Photo_Annotation_Save);

            // Sheet sharing, export, compare, related links and BIM viewer events.
            events.ShareSheetViewed.SafeSubscribe(Sheet_Share_View);
            events.SheetExportViewed.SafeSubscribe(Sheet_Export_View);
            events.SheetShared.SafeSubscribe(Sheet_Share);
            events.SheetDownloaded.SafeSubscribe(Sheet_Download);
            events.Dialogs.SheetCompareSheetPicker.Committed.SafeSubscribe(Sheet_Compare_List_Select);
            events.Dialogs.SheetCompareControl.Shown.SafeSubscribe(Sheet_Compare_View);
            events.SheetCompareFocusSheet.SafeSubscribe(Sheet_Compare_Focus);
            events.Dialogs.SheetCompareAlignmentAreaSelect.Shown.SafeSubscribe(Sheet_Compare_Align_Click);
            events.Dialogs.SheetCompareAlignmentAreaSelect.Committed.SafeSubscribe(Sheet_Compare_Align_Area_Select);
            events.Dialogs.SheetCompareAlignmentAreaSelect.Cancelled.SafeSubscribe(Sheet_Compare_Align_Area_Cancel);
            events.Dialogs.SheetCompareManualAlignmentControl.Committed.SafeSubscribe(Sheet_Compare_Align_Save);
            events.Dialogs.SheetCompareManualAlignmentControl.Cancelled.SafeSubscribe(Sheet_Compare_Align_Cancel);
            events.RelatedLinksButtonShown.SafeSubscribe(RelatedLinks_ButtonShown);
            events.RelatedLinksViewed.SafeSubscribe(RelatedLinks_Viewed);
            events.RelatedLinksLinkSelected.SafeSubscribe(RelatedLinks_LinkSelected);
            events.RelatedLinksSeeMore.SafeSubscribe(RelatedLinks_SeeMore);
            events.BimButtonViewed.SafeSubscribe(Sheet_Bim_Button_View);
            events.BimButtonClicked.SafeSubscribe(Sheet_Bim_Button_Click);
            events.BimGeometryLoadStarted.SafeSubscribe(Bim_Geometry_Load);
            events.BimGeometryLoadSucceeded.SafeSubscribe(Bim_Geometry_Load_Success);
            events.BimGeometryLoadFailed.SafeSubscribe(Bim_Geometry_Load_Error);
            events.BimDisambiguationViewed.SafeSubscribe(Bim_Disambiguation_View);
            events.BimDisambiguationDismissed.SafeSubscribe(Bim_Disambiguation_Dismiss);
            events.BimPropertiesCategoryClicked.SafeSubscribe(Bim_Properties_Category_Click);
            events.BimGoto3dClicked.SafeSubscribe(Bim_Goto3d_Click);
            events.BimWebViewTerminated.SafeSubscribe(Bim_WebView_Error);

            // Field report events. The discard, submit and archive dialogs each report shown,
            // committed and cancelled separately.
            events.FieldReportLogViewed.SafeSubscribe(FieldReport_Log_View);
            events.FieldReportLogSort.SafeSubscribe(FieldReport_Log_Sort);
            events.FieldReportQuickFiltered.SafeSubscribe(FieldReport_QuickFilter);
            events.FieldReportLogFiltered.SafeSubscribe(FieldReport_Filters_ApplyFilters);
            events.Filters.FieldReport.Opened.SafeSubscribe(FieldReport_Filters_DrawerOpen);
            events.Filters.FieldReport.Closed.SafeSubscribe(FieldReport_Filters_DrawerClose);
            events.FieldReportCreated.SafeSubscribe(FieldReport_Create);
            events.FieldReportViewed.SafeSubscribe(FieldReport_View);
            events.FieldReportEdited.SafeSubscribe(FieldReport_Edit);
            events.FieldReportStatusChanged.SafeSubscribe(FieldReport_StatusChanged);
            events.FieldReportExistingDraftsViewed.SafeSubscribe(FieldReport_ExistingDrafts_View);
            events.FieldReportExistingDraftsAction.SafeSubscribe(FieldReport_ExistingDrafts_Action);
            events.FieldReportReferencesMissingMessageShown.SafeSubscribe(FieldReport_References_Missing);
            events.FieldReportLiveSynced.SafeSubscribe(FieldReport_Report_LiveSync);
            events.FieldReportPdfSaved.SafeSubscribe(FieldReport_Pdf_Save);
            events.FieldReportDownloadPdf.SafeSubscribe(FieldReport_Download_Pdf);
            events.FieldReportReplacePdf.SafeSubscribe(FieldReport_Report_Replace);
            events.FieldReportAssigneeChangeView.SafeSubscribe(FieldReport_Assignee_Change_View);
            events.FieldReportAssigneeChangeComplete.SafeSubscribe(FieldReport_Assignee_Change_Complete);
            events.Dialogs.DiscardDialogFieldReport.Shown.SafeSubscribe(FieldReport_Discard);
            events.Dialogs.DiscardDialogFieldReport.Committed.SafeSubscribe(FieldReport_Discard_Confirm);
            events.Dialogs.DiscardDialogFieldReport.Cancelled.SafeSubscribe(FieldReport_Discard_Cancel);
            events.Dialogs.SubmitDialogFieldReport.Shown.SafeSubscribe(FieldReport_Submit);
            events.Dialogs.SubmitDialogFieldReport.Committed.SafeSubscribe(FieldReport_Submit_Confirm);
            events.Dialogs.SubmitDialogFieldReport.Cancelled.SafeSubscribe(FieldReport_Submit_Cancel);
            events.Dialogs.ArchiveFieldReportDialog.Shown.SafeSubscribe(FieldReport_Archive);
            events.Dialogs.ArchiveFieldReportDialog.Committed.SafeSubscribe(FieldReport_Archive_Confirm);
            events.Dialogs.ArchiveFieldReportDialog.Cancelled.SafeSubscribe(FieldReport_Archive_Cancel);
            // PgForm events go straight to their handlers.
            events.PgFormAdd.SafeSubscribe(PgForm_Add);
            events.PgFormEdit.SafeSubscribe(PgForm_Edit);
            events.PgFormSave.SafeSubscribe(PgForm_Save);
            events.PgFormCancel.SafeSubscribe(PgForm_Cancel);
            events.PgFormDeleteSubmit.SafeSubscribe(PgForm_Delete_Submit);
            events.PgFormDeleteCancel.SafeSubscribe(PgForm_Delete_Cancel);
            events.PgFormPresetSelect.SafeSubscribe(PgForm_Preset_Select);

            // Each call adds its own subscription to AreaSelected for one area, so one area
            // selection reaches only its matching handler.
            OnAreaSelected(ApplicationArea.SheetList, OnSheetsAreaSelected);
            OnAreaSelected(ApplicationArea.TaskLog, OnTasksAreaSelected);
            OnAreaSelected(ApplicationArea.AttachmentLog, OnAttachmentsAreaSelected);
            OnAreaSelected(ApplicationArea.RfiLog, OnRfisAreaSelected);
            OnAreaSelected(ApplicationArea.TeamManagement, OnTeamAreaSelected);
            OnAreaSelected(ApplicationArea.SnapshotList, OnSnapshotsAreaSelected);
            OnAreaSelected(ApplicationArea.PublishLog, OnPublishAreaSelected);
            OnAreaSelected(ApplicationArea.WhatsNewPage, OnWhatsNewAreaSelected);
            OnAreaSelected(ApplicationArea.PhotoLog, OnPhotoLogAreaSelected);
            OnAreaSelected(ApplicationArea.FieldReports, OnFieldReportsAreaSelected);

            // Subscribed last, and the Uid is stored before OnSheetViewed runs. This way, markup
            // events raised during or after the view report this sheet.
            events.EntityViewed.OfType<SheetViewedEventArgs>().SafeSubscribe(x =>
            {
                // A viewed event with a null entity clears the stored Uid rather than keeping the
                // previous sheet.
                lastViewedSheetUid = x.Entity?.Uid;
                OnSheetViewed(x);
            });
        }

        /// <summary>
        /// Created once in the constructor and never replaced.
        /// </summary>
        private AnalyticsManager AnalyticsManager { get; }

        /// <summary>
        /// The server the events are uploaded to; null keeps the analytics client's own host.
        /// Read by Start.
        /// </summary>
        public Uri Host { get; set; }

        /// <summary>
        /// True from the end of a successful Start until Stop. Before the first Start it has the
        /// field's default value.
        /// </summary>
        public bool IsReady => ready;

        /// <summary>
        /// Creates the client for the production or the test source, with its queue in
        /// Configuration.AnalyticsDbFile, and sends the identify that was asked for before.
        /// </summary>
        public void Start(bool prod)
        {
            // A second Start while a client exists does nothing. The prod flag of that later call
            // is ignored until Stop has cleared the client.
            if (client != null)
            {
                return;
            }

            // The prod flag only chooses which write key the configuration is built with.
            var configuration = new DaldeNex.Configuration(prod ? WriteKeyProd : WriteKeyTest);
            // The configured host is replaced only when Host has been set, so a Host set after
            // Start has no effect until the next Start.
            if (Host != null)
            {
                configuration.Host = Host;
            }

            // The queue is SQLite-backed and holds WireBaseAction items in the analytics database
            // file. Events queued there outlive this client and this process.
            var queueFactory = new SqliteQueueFactory<WireBaseAction>($"Data Source={DordeTor.Library.Configuration.AnalyticsDbFile}; Version=3;");
            // Rebuilt on every Start. The anonymous id is the device id from settings, so events
            // carry a device identity even when no user id is known.
            AnalyticOptions = Analytic.CreateOptions().SetAnonymousId(DordeTorSettings.Default.DeviceId);
            client = new Client(configuration, queueFactory);
            // Called after the client is assigned and before ready is set. IsReady therefore turns
            // true only once the context has been updated.
            UpdateContext();
            ready = true;

            // An identify requested before Start is sent once here. The flag is cleared first, so
            // a restart after Stop does not send it again unless it is requested again.
            if (identifyOnStart)
            {
                identifyOnStart = false;
                Identify();
            }
        }

        /// <summary>
        /// Stops uploading; events not yet sent stay queued in analytics.db for the next start.
        /// </summary>
        public void Stop()
        {
            // Cleared first, so IsReady reports false while the client is being disposed.
            ready = false;
            client?.Dispose();
            // With client null, Track drops every event, and the next Start creates a new client
            // instead of returning early.
            client = null;
        }

        public void Track(IAnalyticsEvent analyticsEvents)
        {
            // Events that describe themselves are tracked by their Name, with Parameters as the
            // properties, going through the same path and the same null-client check.
            Track(analyticsEvents.Name, analyticsEvents.Parameters);
        }

        /// <summary>
        /// Queues one event for the signed-in user with the given properties (an anonymous object
        /// or a dictionary); nothing is queued before Start.
        /// </summary>
        public void Track(string eventName, object properties = null)
        {
            // Before Start or after Stop, the event is dropped, not held for later.
            if (client == null)
            {
                return;
            }

            try
            {
                // The user id can be null before login; the options set in Start still carry the
                // anonymous device id. Properties are converted first, so enums are sent by their
                // wire names.
                client.CreateTrack(eventName, CurrentUserId())
                    .WithProperties(ToProperties(properties))
                    .WithOptions(AnalyticOptions)
                    .Fire();
            }
            catch (Exception e)
            {
                // Only the message is logged and the exception is not rethrown, so a failed track
                // cannot break the event subscription that called it.
                Loggers.Logger.LogError(e.Message);
            }
        }

        /// <summary>
        /// The properties of an anonymous object, or the entries of a dictionary, by name.
        /// </summary>
        public static Dictionary<string, object> ToProperties(object properties)
        {
            // The cases are checked in order. Null gives an empty dictionary rather than null, so
            // WithProperties always gets a dictionary.
            switch (properties)
            {
                case null:
                    return new Dictionary<string, object>();
                // Only IDictionary<string, object> matches here, and it is copied into a new
                // dictionary with each value passed through WireValue. Other dictionary types,
                // such as Dictionary<string, string>, fall through to the reflection case below
                // like any other object.
                case IDictionary<string, object> dictionary:
                    return dictionary.ToDictionary(x => x.Key, x => WireValue(x.Value));
                default:
                    // Reflection over public properties. Indexers are skipped because GetValue
                    // without index arguments cannot read them. Example: new { Count = 3, Area =
                    // someEnum } gives "Count" mapped to 3 and "Area" mapped to the enum's wire
                    // string.
                    return properties.GetType().GetProperties()
                        .Where(x => x.GetIndexParameters().Length == 0)
                        .ToDictionary(x => x.Name, x => WireValue(x.GetValue(properties)));
            }
        }

        /// <summary>
        /// Enum values are sent as their EnumMember names, the values the analytics events use.
        /// </summary>
        private static object WireValue(object value)
        {
            // Non-enum values, null included, pass through unchanged.
            return value is Enum enumValue ? enumValue.ToEnumMemberString() : value;
        }

        /// <summary>
        /// The id Identify reports the user under: the Oxygen analytics id when there is one, else
        /// the app's user Uid; null before login.
        /// </summary>
        private string CurrentUserId()
        {
            // Each step is null-conditional, so a missing data model or a missing user gives null
            // rather than an exception.
            return dataModel?.LoggedInOxygenUser?.AnalyticsId ?? dataModel?.LoggedInUser?.Uid;
        }

        /// <summary>
        /// Markups are made on sheets, so the markup events report the sheet last viewed.
        /// </summary>
        private CommonMarkupFields GetCommonMarkupProperties()
        {
            // EntityId is null when no sheet has been viewed yet. The entity type and viewable
            // type are fixed to a 2D sheet for every markup event.
            return new CommonMarkupFields
            {
                EntityId = lastViewedSheetUid,
                EntityType = EntityType.Sheet,
                ViewableType = ViewableType.Case2d,
            };
        }

        private void OnAreaSelected(ApplicationArea area, Action<ApplicationAreaSelectedEventArgs> handler)
        {
            // The area is captured per call, so each of the ten registrations in the constructor
            // filters for its own area.
            events.AreaSelected.Where(x => x.Area == area).SafeSubscribe(handler);
        }
    }
}
