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
using DordeTor.Library.Properties;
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
        private string lastViewedSheetUid;

        public AmplitudeAnalytics(DataModel dataModel, IMachineInfo machineInfo, DordeTorEvents events)
        {
            this.dataModel = dataModel;
            this.machineInfo = machineInfo;
            this.events = events;
            AnalyticsManager = new AnalyticsManager(events);

            photoAnalytics = new PhotoAnalytics(this, events);
            rfiAnalytics = new GGRfiAnalytics(this, events);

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

            events.OfType<IAnalyticsEvent>().SafeSubscribe(OnAnalyticsEvent);
            events.Errored.Where(x => !(x is IErroredEventArgs<SyncConflictException>)).SafeSubscribe(OnError);
            events.Errored.With<SyncConflictException>().SafeSubscribe(OnError);

            events.Searched.Where(x => x.Area == ApplicationArea.ProjectList).SafeSubscribe(OnProjectListSearched);
            events.Dialogs.UpdateRequired.Shown.SafeSubscribe(OnProjectUpdateRequired);
            events.ProjectSelected.SafeSubscribe(OnProjectSelected);
            events.ProjectUpdate.SafeSubscribe(OnProjectUpdate);
            events.ProjectUpdateComplete.SafeSubscribe(OnProjectUpdateComplete);
            events.ProjectDownload.SafeSubscribe(OnProjectDownload);
            events.ProjectDownloadComplete.SafeSubscribe(OnProjectDownloadComplete);
            events.ProjectUpdateSkipped.SafeSubscribe(OnProjectUpdateSkipped);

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
            events.MarkupCreate.SafeSubscribe(OnMarkupCreate);
            events.MarkupEditAttribute.SafeSubscribe(OnMarkupEditAttribute);
            events.MarkupDeleteClick.SafeSubscribe(OnMarkupDelete);
            events.Dialogs.MarkupDelete.Committed.SafeSubscribe(OnMarkupDeleteConfirm);
            events.Dialogs.MarkupDelete.Cancelled.SafeSubscribe(OnMarkupDeleteCancel);
            events.MarkupPublish.SafeSubscribe(OnMarkupPublish);
            events.MarkupUnpublish.SafeSubscribe(OnMarkupPublishCancel);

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

            events.Searched.Where(x => x.Area == ApplicationArea.TaskLog).SafeSubscribe(OnTaskListSearch);
            events.EntityCreated.With<Punch>().SafeSubscribe(OnTaskCreate);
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
            events.Filters.Task.Filtered.On(x => x.IssueList).SafeSubscribe(OnTaskListFilter);
            events.Filters.Task.Filtered.On(x => x.ActiveStamp.Sheet).SafeSubscribe(OnTaskListFilter);
            events.Filters.Task.Filtered.On(x => x.RootCause).SafeSubscribe(OnTaskListRootCauseFilter);
            events.Filters.Task.Filtered.On(x => x.Category).SafeSubscribe(OnTaskStampFilter);
            events.Filters.Task.Filtered.On(x => x.CreatedByEmail).SafeSubscribe(OnTaskListCreatorFilter);
            events.Filters.Task.Filtered.On(x => x.Assignees).SafeSubscribe(OnTaskListAssigneeFilter);
            events.Filters.Task.Filtered.On(x => x.Watchers).SafeSubscribe(OnTaskListWatcherFilter);
            events.Filters.Task.Filtered.On(x => x.ClosedDate).WithValue<DateRangeViewModel>().SafeSubscribe(OnTaskListFilterCloseDate);
            events.Filters.Task.Filtered.On(x => x.DueDate).WithValue<DateRangeViewModel>().SafeSubscribe(OnTaskListFilterDueDate);
            events.Filters.Task.Filtered.On(x => x.HasCostImpact).SafeSubscribe(OnTaskListFilter);
            events.Filters.Task.Filtered.On(x => x.HasScheduleImpact).SafeSubscribe(OnTaskListScheduleImpactFilter);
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

            events.EntityViewed.OfType<SheetViewedEventArgs>().SafeSubscribe(x =>
            {
                lastViewedSheetUid = x.Entity?.Uid;
                OnSheetViewed(x);
            });
        }

        private AnalyticsManager AnalyticsManager { get; }

        /// <summary>
        /// The server the events are uploaded to; null keeps the analytics client's own host.
        /// Read by Start.
        /// </summary>
        public Uri Host { get; set; }

        public bool IsReady => ready;

        /// <summary>
        /// Creates the client for the production or the test source, with its queue in
        /// Configuration.AnalyticsDbFile, and sends the identify that was asked for before.
        /// </summary>
        public void Start(bool prod)
        {
            if (client != null)
            {
                return;
            }

            var configuration = new DaldeNex.Configuration(prod ? WriteKeyProd : WriteKeyTest);
            if (Host != null)
            {
                configuration.Host = Host;
            }

            var queueFactory = new SqliteQueueFactory<WireBaseAction>($"Data Source={DordeTor.Library.Configuration.AnalyticsDbFile}; Version=3;");
            AnalyticOptions = Analytic.CreateOptions().SetAnonymousId(DordeTorSettings.Default.DeviceId);
            client = new Client(configuration, queueFactory);
            UpdateContext();
            ready = true;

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
            ready = false;
            client?.Dispose();
            client = null;
        }

        public void Track(IAnalyticsEvent analyticsEvents)
        {
            Track(analyticsEvents.Name, analyticsEvents.Parameters);
        }

        /// <summary>
        /// Queues one event for the signed-in user with the given properties (an anonymous object
        /// or a dictionary); nothing is queued before Start.
        /// </summary>
        public void Track(string eventName, object properties = null)
        {
            if (client == null)
            {
                return;
            }

            try
            {
                client.CreateTrack(eventName, CurrentUserId())
                    .WithProperties(ToProperties(properties))
                    .WithOptions(AnalyticOptions)
                    .Fire();
            }
            catch (Exception e)
            {
                Loggers.Logger.LogError(e.Message);
            }
        }

        /// <summary>
        /// The properties of an anonymous object, or the entries of a dictionary, by name.
        /// </summary>
        public static Dictionary<string, object> ToProperties(object properties)
        {
            switch (properties)
            {
                case null:
                    return new Dictionary<string, object>();
                case IDictionary<string, object> dictionary:
                    return dictionary.ToDictionary(x => x.Key, x => WireValue(x.Value));
                default:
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
            return value is Enum enumValue ? enumValue.ToEnumMemberString() : value;
        }

        /// <summary>
        /// The id Identify reports the user under: the Oxygen analytics id when there is one, else
        /// the app's user Uid; null before login.
        /// </summary>
        private string CurrentUserId()
        {
            return dataModel?.LoggedInOxygenUser?.AnalyticsId ?? dataModel?.LoggedInUser?.Uid;
        }

        /// <summary>
        /// Markups are made on sheets, so the markup events report the sheet last viewed.
        /// </summary>
        private CommonMarkupFields GetCommonMarkupProperties()
        {
            return new CommonMarkupFields
            {
                EntityId = lastViewedSheetUid,
                EntityType = EntityType.Sheet,
                ViewableType = ViewableType.Case2d,
            };
        }

        private void OnAreaSelected(ApplicationArea area, Action<ApplicationAreaSelectedEventArgs> handler)
        {
            events.AreaSelected.Where(x => x.Area == area).SafeSubscribe(handler);
        }
    }
}
