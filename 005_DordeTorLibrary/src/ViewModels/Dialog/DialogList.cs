/*
 * Declares each dialog the app can show as a delegate type, naming its inputs and the answer it
 * hands back. Code that shows a dialog invokes a delegate of one of these types, and code that
 * draws it supplies a method with the matching signature. The return type fixes the kind of
 * answer: Task<bool> for yes or no, a plain Task when nothing comes back, Task<string> for entered
 * text, and YesNoCancelResult or DialogResult for more than two outcomes. PickPhotosDialog,
 * SaveFileDialog and SyncConflict return synchronously, so their callers get the answer without
 * awaiting.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.CustomFields;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Utils.Dialogs;
using Calibration = DordeTor.Library.UI.Calibration;
using System;
using System.Runtime.CompilerServices;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.ViewModels.Dialog
{
    /// <summary>
    /// Three-way answer used by ConfirmMarkupClose and ConfirmFieldReportCloseDialog in this list;
    /// Cancel is a value of its own, so callers cannot treat it as false the way they do with the
    /// bool dialogs.
    /// </summary>
    public enum YesNoCancelResult { Yes, No, Cancel }
    
    /// <summary>
    /// Holds declarations for common dialogs for native app use.
    /// </summary>
    /// <remarks>
    /// The delegates and property declarations here are used both to show dialogs (see
    /// <see cref="Dialogs"/>), and as implementations of the dialog types.
    /// </remarks>
    public static class DialogList
    {
        public delegate Task<bool> CancelImportConfirmationDialog();

        public delegate Task<bool> ConfirmRemoveMarkupReference();

        public delegate Task<bool> ConfirmRemoveMarkupPhotoReference();

        /// <summary>
        /// Takes one count per permission reason plus the total, so an implementation can show each
        /// count against the whole, for example 2 of 10; the Task carries no value back.
        /// </summary>
        public delegate Task TasksNotUpdatedDialog(int noEditPermissionCount, int noEditAssigneePermissionCount, int noCloseTaskPermissionCount,
            int totalUpdateCount);

        public delegate Task<bool> ConfirmBatchEditTasksDialog(int number);

        public delegate Task<bool> CopyStampPhotosDialog(int photoCount);

        /// <summary>
        /// Returns DialogResult instead of bool, which lets the implementation report more outcomes
        /// than yes or no.
        /// </summary>
        public delegate Task<DordeTor.Utils.Dialogs.DialogResult> CreateReportImagesDownloading();

        public delegate Task<bool> MoveTaskStampConfirmation(int taskCount);


        public delegate Task<bool> RemoveTaskStampConfirmation(int taskCount);

        public delegate Task ErrorMediaTooLarge(IEnumerable<string> filenames);

        public delegate Task ErrorPhotosInvalid(IEnumerable<string> filenames);

        public delegate Task ErrorPhotosFailure(IEnumerable<string> filenames);

        /// <summary>
        /// Shows a dialog ask whether an entry should be created for the BIM sync
        /// </summary>
        /// <param name="disallowedLocations">Collection of existing BIM locations</param>
        /// <param name="potentialLocation">Value that should be initially suggested for a new location</param>
        /// <returns>On Confirm, returns the location that should be created. On Cancel returns null</returns>
        public delegate Task<string> CreateTaskLocationDialog(IEnumerable<string> disallowedLocations,
            string potentialLocation);

        public delegate Task<string> CreateTag(ProjectSummary projectSummary);

        public delegate Task<string> CreateLayer(Project project);

        /// <summary>
        /// Synchronous: the chosen strings come back as the return value, not through a Task, so
        /// the caller waits on the call itself.
        /// </summary>
        public delegate string[] PickPhotosDialog(bool allowMultiSelect);

        /// <summary>
        /// The events object and source come in with the users, and the Task returns nothing, so
        /// any outcome of the edit has to be acted on inside the implementation.
        /// </summary>
        public delegate Task EditSelectedUsersPermissionsDialog(
            Project project,
            DordeTorEvents events,
            EntityIdentifierType source,
            IEnumerable<IProjectUser> projectUsersEnumerable);
        public delegate Task<string> CreateTaskListDialog(IEnumerable<string> list);

        public delegate Task<string> EditTaskListNameDialog(IEnumerable<string> list, string initialText);

        public delegate Task<bool> DeleteTaskListDialog(string listName);

        public delegate Task<bool> ConfirmLeaveWithoutSaving(
            string itemType);

        public delegate Task ItemSaveFailed(string itemType);

        public delegate Task<YesNoCancelResult> ConfirmMarkupClose(string itemType);

        /// <summary>
        /// The default of false belongs to the delegate, so a caller invoking through this type can
        /// omit the argument whatever default the supplied method declares.
        /// </summary>
        public delegate Task SnapshotEmailSent(bool savedSnapshotToGallery = false);

        public delegate Task SnapshotSaved();

        public delegate Task<bool> ConfirmSnapshotDeleteDialog(string title);

        public delegate Task<bool> ConfirmMultipleSnapshotDeleteDialog(int count);

        public delegate Task CannotInviteUserInvalidEmailDialog(string email);

        public delegate Task CannotInviteUserAlreadyOnProject();

        /// <summary>
        /// The emails to invite arrive as an array, while invalid entries arrive only as a count,
        /// so the implementation cannot list which ones were left out.
        /// </summary>
        public delegate Task<bool> ConfirmInviteMultipleUsersDialog(string[] toBeInvitedEmails, int invalidCount);

        public delegate Task<bool> ConfirmUserDeleteDialog(string email);

        public delegate Task<bool> ConfirmMultipleUserDeleteDialog(int count);

        public delegate Task<bool> ConfirmReassignDialog(int numberDisappearing);

        public delegate Task<bool> ConfirmUnwatchDialog(int numberDisappearing);

        public delegate Task<bool> ConfirmPhotoDeleteDialog(string title);

        public delegate Task CouldNotDeleteUsers();

        public delegate Task RequiredFieldsMissing();

        public delegate Task ReportTooLargeDialog();

        public delegate Task TaskImportNetworkErrorDialog();

        public delegate Task CouldNotCreateReportDialog();

        public delegate Task CouldNotSaveReportDialog(string reportName);

        public delegate Task<bool> ConfirmFieldReportDeleteDialog(int ContributorsCount);

        public delegate Task<bool> ConfirmFieldReportSubmitDialog(int ContributorsCount);

        public delegate Task FieldReportDeletedDialog(string userName);

        public delegate Task FieldReportSubmittedDialog(string userName);

        public delegate Task<bool> ConfirmFieldReportArchiveDialog();

        public delegate Task<bool> ConfirmCopyFieldReportDialog();

        public delegate Task<YesNoCancelResult> ConfirmFieldReportCloseDialog();
        
        public delegate Task<bool> FieldReportReAssignDialog();
        
        public delegate Task CannotUpdateAnnotationLayersDialog(int numberThatCouldNotBeUpdated, int totalNumberOfAnnotations);
        
        /// <summary>
        /// Returns a pair from one awaited result, a bool and a string-to-string dictionary, so the
        /// implementation can give back entered values along with its decision.
        /// </summary>
        public delegate Task<(bool, Dictionary<string, string>)> RequiredCustomFieldsMissing(Project project, string typeTitle,
            List<GGIssueCustomFieldDefinitionModel> requiredFields);

        public delegate Task<bool> ConfirmDeleteRalnonoIssue();

        public delegate Task<DordeTor.Utils.Dialogs.DialogResult> ConfirmDeleteRootCauseItem(string title, string caption);

        public delegate Task<string> CreateUserGroupDialog(IEnumerable<string> disallowedGroupNames);

        /// <summary>
        /// groupUid defaults to null, so callers may leave it out and implementations must cope
        /// with a null value.
        /// </summary>
        public delegate Task<IEnumerable<ProjectUser>> SelectUserToUserGroupDialog(
            Project project, 
            string groupName, 
            string? groupUid = null);

        public delegate Task<bool> ConfirmDeleteUserGroupDialog(bool deleteMultipleGroups);

        public delegate Task<bool> ConfirmRemoveProjectDialog(string projectName);

        public delegate Task<bool> ConfirmRemoveSelfFromProjectDialog();

        /// <summary>
        /// Dialog that opens a dialog allowing the user to select an email client, and optionally provide
        /// text to include along with the snapshot.
        /// </summary>
        /// <param name="snapshotPath">Path to the snapshot on the device.</param>
        /// <param name="snapshots">List of snapshots associated with the specified snapshot path. This list will almost always
        /// be one, unless a joint snapshot is being emailed.</param>
        /// <returns>The email client URL generated from the user's selection and input</returns>
        public delegate Task<SnapshotEmailDialogResult> EmailSnapshotDialog(string snapshotPath, params Snapshot[] snapshots);
        
        public delegate Task<bool> ConfirmUnpublishIssue();

        /// <summary>
        /// The nullable bool gives three possible results; filePath is an out parameter, so every
        /// implementation must assign it before returning, even when no file is chosen.
        /// </summary>
        public delegate bool? SaveFileDialog(string title, string fileName, FileExtension fileExtension,
            out string filePath);

        public delegate Task FailedToConnectToCameraDialog();

        /// <summary>
        /// Calibration resolves through the using alias to the UI type; the nullable result lets
        /// the dialog come back without a calibration.
        /// </summary>
        public delegate Task<Calibration?> GetMeasurementCalibrationDialog();

        public delegate Task<bool> PublishTasksDialog(int taskCount);

        public delegate Task<bool> MentionUserOnPersonalTaskDialog(bool canPublish, string userName);

        public delegate Task FeatureRequiresInternetAccess();

        public delegate Task TooManySnapshots();

        public delegate Task<UpdateRequiredResult> UpdateRequiredForProject(bool isUpdateAvailable);

        public delegate Task SyncNoNetwork(ProjectSummary summary);

        public delegate Task SyncGenericError(ProjectSummary summary);

        public delegate bool SyncConflict(SyncStateModel model);

        /// <summary>
        /// close is a stream of Unit values, which carry no data, so each emission is only a signal
        /// the implementation can subscribe to; keyBindings is typed as object, so implementations
        /// must cast it themselves.
        /// </summary>
        public delegate Task<DialogSupersededSheetChoice> SupersededSheet(object keyBindings, IObservable<System.Reactive.Unit> close);

        public delegate Task ErrorCreatingUnsupportedPgFormDialog();

        /// <summary>
        /// currentValues is the caller's own collection instance, so any change the implementation
        /// makes to it is visible to the caller; selectedRow is typed as object and must be cast.
        /// </summary>
        public delegate Task<DialogResult> UpsertPgFormValue(ObservableCollectionEx<object> currentValues, List<Column> columnsMetadata, object selectedRow);
        
        public delegate Task BimLoadError();
        
        public delegate Task AttachmentNotYetDownloadedDialog();
    }
}
