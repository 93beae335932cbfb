using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reflection;
using System.Threading.Tasks;
using JetBrains.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Exceptions;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.TaskWires;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class TaskImportWizardDialogViewModel : DialogViewModelBase
    {
        private readonly Project project;
        private readonly DordeTorEvents events;
        private readonly IDordeTorApi dordetorApi;
        private readonly SaveFileDialog saveFileDialog;
        private readonly TaskImportNetworkErrorDialog taskImportNetworkError;
        private readonly string BulkImportTasksTemplateFileName;
        private readonly string BulkImportTasksTemplateAssemblyPath;

        private TaskImportProgressContext progressContext;
        private readonly NumberFormatInfo numberFormatInfo;
        private int pendingTasksCount;

        /// <summary>
        /// The desired title for the Task Import Wizard window.
        /// </summary>
        [Reactive] public string WizardTitle { get; [UsedImplicitly] set; }

        /// <summary>
        /// The 0-based index of which page of the wizard is currently visible.
        /// </summary>
        [Reactive] public int VisiblePageIndex { get; [UsedImplicitly] set; }

        /// <summary>
        /// The desired text in the "Next" button. This should change based on which step on the wizard the User is on.
        /// </summary>
        [Reactive] public string NextButtonText { get; set; }

        /// <summary>
        /// The desired text in the "Previous" button. This should change based on which step on the wizard the User is on.
        /// </summary>
        [Reactive] public string PreviousButtonText { get; set; }

        /// <summary>
        /// The 0-based index of the page that contains the results of the Task import.
        /// </summary>
        [Reactive] public int ResultPage { get; set; }

        /// <summary>
        /// The 0-based index of the page that contains the processing of the Task import, the file uploading and
        /// server-side validation. The Loading screen.
        /// </summary>
        [Reactive] public int UploadingPage { get; set; }

        /// <summary>
        /// Timed toaster that shows a message when a file has been downloaded successfully.
        /// </summary>
        public Action ShowFileDownloadedToast { get; set; }

        /// <summary>
        /// A collection of files that the user has either dragged onto the drag-n-drop zone or manually uploaded from
        /// the filesystem.
        /// </summary>
        public ObservableCollectionEx<FileSystemInfo> ImportFiles { get; }

        /// <summary>
        /// A collection of errors, if any, from a line in the uploaded file.
        /// </summary>
        public ObservableCollectionEx<TaskImportError> RowErrors { get; }

        /// <summary>
        /// A command for downloading the Excel template for uploading a Task spreadsheet file.
        /// </summary>
        public ReactiveCommand<Unit, Unit> DownloadTemplate { get; }

        /// <summary>
        /// A command for uploading a Task spreadsheet and getting Task Import results.
        /// </summary>
        public ReactiveCommand<Unit, Unit> GenerateBulkImport { get; }

        /// <summary>
        /// The current state of the spreadsheet upload, either:
        ///   - Errors - There are errors in the spreadsheet
        ///   - Processing - The spreadsheet has been uploaded and we're waiting for the server to provide a response
        ///   - Processed - The spreadsheet was successfully processed
        /// (This is used for switching the contents of the result page.)
        /// </summary>
        [Reactive] public ProgressState ImportingState { get; private set; }

        /// <summary>
        /// Localized text describing any fatal errors that occurred on the client and/or server-side as a result of
        /// trying to import the uploaded Task spreadsheet into Docs. NOTE: (Slightly hacky way of showing errors)
        /// Not all errors are shown on this screen. Those that aren't are fed into a collection of RowErrors
        /// </summary>
        [Reactive] public string FileAndServerErrors { get; private set; }

        /// <summary>
        /// The total number of errors on the result page.
        /// </summary>
        [Reactive] public int TotalErrorCount { get; private set; }

        /// <summary>
        /// The total number of errors on the result page, as a string.
        /// </summary>
        [Reactive] public string TotalErrorCountString { get; private set; }

        /// <summary>
        /// This is true when only one error exists and it's not shown in the RowErrors collection.
        /// This helps determine how text is shown on the result page.
        /// </summary>
        [Reactive] public bool ShowErrorSupportSingleText { get; private set; }

        /// <summary>
        /// This is true when more than one error exists and it's not shown in the RowErrors collection.
        /// This helps determine how text is shown on the result page.
        /// </summary>
        [Reactive] public bool ShowErrorSupportPluralText { get; private set; }

        /// <summary>
        /// Successfully wrote a good Task spreadsheet!
        /// </summary>
        [Reactive] public string SuccessText { get; private set; }

        /// <summary>
        /// Textual indicator how the import is going (loading, uploading, etc.)
        /// </summary>
        [Reactive] public string ProgressText { get; private set; }

        /// <summary>
        /// A command for cancelling a Task upload/import.
        /// </summary>
        public ReactiveCommand<Unit, Unit> CancelImport { get; }

        private string currentUploadUid;

        /// <summary>
        /// This is true only when some line errors exist, meaning the DataGrid should be showing.
        /// </summary>
        [ObservableAsProperty] public bool ShowLineErrorDataGrid { get; [UsedImplicitly] private set; }

        public TaskImportWizardDialogViewModel(
            Project project,
            DordeTorEvents events = null,
            IDordeTorApi dordetorApi = null,
            SaveFileDialog saveFileDialog = null,
            CancelImportConfirmationDialog cancelImportConfirmation = null,
            TaskImportNetworkErrorDialog taskImportNetworkError = null) : base("")
        {
            this.project = project;
            this.events = events;
            this.dordetorApi = dordetorApi;
            this.saveFileDialog = saveFileDialog;
            this.taskImportNetworkError = taskImportNetworkError;

            BulkImportTasksTemplateFileName = "DordeTorTasksImportTemplate.xlsx";
            BulkImportTasksTemplateAssemblyPath = "DordeTor.Library.Feature.Collaboration.Tasks.";

            // Only reports the missing template resource; the dialog is still built.
            // DownloadTemplateImpl later reads the same resource name.
            if (Assembly.GetExecutingAssembly().GetManifestResourceInfo(BulkImportTasksTemplateAssemblyPath + BulkImportTasksTemplateFileName) == null)
            {
                var exception = new FileNotFoundException($"Can't find the task bulk import xls template file at {BulkImportTasksTemplateAssemblyPath}{BulkImportTasksTemplateFileName}. Did someone move it?");
                exception.ReportAsError(exception.Message);
            }

            CanEscapeDialog             = false;
            ButtonMode                  = DialogButtonMode.TwoButtons;
            ButtonsAutomaticallyCloseDialog = false;

            PreviousButtonText = Resources.Cancel;

            ImportFiles = new ObservableCollectionEx<FileSystemInfo>();

            RowErrors = new ObservableCollectionEx<TaskImportError>();

            // Zero decimal digits so that "N" formatting prints whole numbers with group
            // separators, for example 5000 as 5,000.
            numberFormatInfo = new NumberFormatInfo {NumberDecimalDigits = 0};

            // Keeps the title and the primary button text in step with the current page and import
            // state. Any page other than the uploading or result page resets progressContext to
            // Start, which is what a cancel reports.
            void HandleWhenAnyPropertyChanges(Unit unit)
            {
                if (VisiblePageIndex == ResultPage)
                {
                    WizardTitle = ImportingState == ProgressState.Failed
                        ? Resources.CorrectSpreadsheetErrors
                        : Resources.FileSuccessfullyUploaded;

                    NextButtonText = ImportingState == ProgressState.Failed
                        ? Resources.UploadCorrectedFile
                        : Resources.Finish;
                }
                else if (VisiblePageIndex == UploadingPage)
                {
                    WizardTitle = Resources.FileUploading;

                    NextButtonText = Resources.Upload;
                }
                else
                {
                    WizardTitle = Resources.ImportTasks;

                    NextButtonText = Resources.Upload;

                    progressContext = TaskImportProgressContext.Start;
                }
            }

            Observable.Merge(
                    this.WhenAnyValue(x => x.VisiblePageIndex).ToUnit(),
                    this.WhenAnyValue(x => x.ResultPage).ToUnit(),
                    this.WhenAnyValue(x => x.UploadingPage).ToUnit(),
                    this.WhenAnyValue(x => x.ImportingState).ToUnit())
                .Subscribe(HandleWhenAnyPropertyChanges)
                .AddTo(disposables);

            // Next is enabled on the first page only when at least one file has been added, and
            // always on the result page. It is disabled on the uploading page.
            IObservable<bool> nextButtonCanExecute = Observable.Merge(ImportFiles.CollectionChangedObservable.ToUnit(),
                    this.WhenAnyValue(x => x.ResultPage).ToUnit(),
                    this.WhenAnyValue(x => x.VisiblePageIndex).ToUnit(),
                    this.WhenAnyValue(x => x.ImportingState).ToUnit())
                .Select(x => VisiblePageIndex == 0 && ImportFiles.AnyAndNotNull() ||
                             VisiblePageIndex == ResultPage);

            // The primary command - next, upload and finished buttons
            PrimaryCommand = ReactiveCommandEx.CreateFromTask(nextButtonCanExecute, async () =>
            {
                if (VisiblePageIndex == ResultPage)
                {
                    switch (ImportingState)
                    {
                        case ProgressState.Succeeded:
                            // The accept call runs on a long-running task, which the primary
                            // command awaits, so an error it throws reaches the command. The dialog
                            // is closed on the main thread only after the server accepts.
                            await Task.Factory.StartNew(async () =>
                            {
                                try
                                {
                                    await dordetorApi.UpdateTaskImportStatus(project.Summary.Uid, currentUploadUid,
                                        new WireTaskImportUpdateStatusRequest
                                        {
                                            Status = ImportStatus.Accepted
                                        });
                                    RxApp.MainThreadScheduler.Invoke(() =>
                                    {
                                        Result = DialogResult.Primary;
                                        CloseCommand.SafeExecute(Result);
                                    });
                                }
                                catch (NetworkFailureException e)
                                {
                                    Logger.LogWarning("Unable to accept Task bulk import", e);

                                    // On network failure the method returns before the Committed
                                    // event fires, so that event is only raised after a successful
                                    // accept.
                                    await RxApp.MainThreadScheduler.InvokeAsync(ShowTaskNetworkError);

                                    return;
                                }

                                events.Dialogs.TaskImport.Committed.Fire(ApplicationArea.TaskLog, pendingTasksCount);
                            }, TaskCreationOptions.LongRunning).Unwrap();
                            break;

                        case ProgressState.Running:
                            // The result page is only shown after polling reaches a final status,
                            // so Processing is not expected here.
                            throw new NotSupportedException("The Task import wizard can't show the result page while still processing the import");

                        // Going back to the first page lets the user pick a corrected file. The
                        // row errors and the count are cleared so the next result page starts
                        // empty.
                        case ProgressState.Failed:
                            VisiblePageIndex = 0;

                            RowErrors.ClearIfNotEmpty();
                            TotalErrorCount = 0;

                            break;

                        default:
                            throw new SwitchCaseNotHandledException(ImportingState);
                    }
                }
                else
                {
                    // Moves to the uploading page and starts the import without awaiting it. The
                    // result page is shown later by UploadFileAndPollResult.
                    ImportingState = ProgressState.Running;
                    VisiblePageIndex += 1;

                    GenerateBulkImport.SafeExecute(null, false);
                }
            });

            // Cancel button
            SecondaryCommand = ReactiveCommandEx.Create(
                PrimaryCommand.IsExecuting.Select(x => !x),
                async () =>
                {
                    // Nothing has been chosen yet, so the dialog closes without asking for
                    // confirmation.
                    if (ImportFiles.Count == 0 && VisiblePageIndex == 0)
                    {
                        EscapeImport();
                    }
                    else
                    {
                        var shouldCancel = await cancelImportConfirmation();

                        if (shouldCancel)
                        {
                            EscapeImport();
                        }
                    }
                });

            // Selects the singular or plural support text. A count of 0 shows neither.
            this.WhenAnyValue(x => x.TotalErrorCount).Subscribe(x =>
            {
                ShowErrorSupportSingleText = x == 1;
                ShowErrorSupportPluralText = x > 1;

                TotalErrorCountString = TotalErrorCount.ToString();
            }).AddTo(disposables);

            RowErrors.CollectionChangedObservable.Select(x => RowErrors.Count > 0)
                .ToPropertyEx(this, x => x.ShowLineErrorDataGrid, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Download template button
            DownloadTemplate = ReactiveCommandEx.Create(DownloadTemplateImpl);

            // Upload button
            GenerateBulkImport = ReactiveCommandEx.CreateFromObservable(() =>
                Observable.StartAsync(UploadFileAndPollResult)
                          .TakeUntil(CancelImport));

            CancelImport = ReactiveCommandEx.Create(GenerateBulkImport.IsExecuting);
        }

        /// <summary>
        /// Clicking cancel in the import wizard
        /// </summary>
        private void EscapeImport()
        {
            Result = DialogResult.Escaped;

            events.Dialogs.TaskImport.Cancelled.Fire(ApplicationArea.TaskLog, progressContext);

            CloseCommand.SafeExecute(Result);
        }

        private void DownloadTemplateImpl()
        {
            var result = saveFileDialog.Invoke(Resources.SaveTemplate, BulkImportTasksTemplateFileName, FileExtension.Xlsx, out var destinationFilePath);

            if (result == true)
            {
                events.TaskImportTemplateDownloaded.Fire();

                IoHelpers.WriteResourceToFile(BulkImportTasksTemplateAssemblyPath + BulkImportTasksTemplateFileName, destinationFilePath);

                ShowFileDownloadedToast?.Invoke();
            }
        }

        private async Task UploadFileAndPollResult()
        {
            events.TaskImportStartUpload.Fire();

            // Exactly one file outside the project data directory must be present; Single throws
            // otherwise. Files under RootProjectDataDirectory are ignored.
            var attachmentFile = ImportFiles.OfType<FileInfo>()
                                                 .Single(file => !file.FullName.StartsWith(Configuration.RootProjectDataDirectory));

            // A fresh upload id is used for each attempt. It identifies the upload, the import,
            // the status polls and the later accept call.
            currentUploadUid = Guid.NewGuid().ToString();

            ProgressText = string.Format(Resources.ProgressTextFormat, 0);

            var result = await UploadAndStartBulkImport(currentUploadUid, attachmentFile.FullName);

            // Upload failures that are not network failures are shown on the result page as one
            // top-level error. UploadAndStartBulkImport has already filled in FileAndServerErrors.
            if (result == ProcessResult.Failure)
            {
                progressContext = TaskImportProgressContext.Error;
                ImportingState = ProgressState.Failed;
                SuccessText = "";
                TotalErrorCount = 1;

                // Cancelling here stops GenerateBulkImport through its TakeUntil; this method
                // still advances to the result page, which shows the error.
                CancelImport.SafeExecute(null);

                VisiblePageIndex += 1;

                return;
            }
            else if(result == ProcessResult.NetworkFailure)
            {
                progressContext = TaskImportProgressContext.Error;

                CancelImport.SafeExecute(null);

                VisiblePageIndex = 0;

                await taskImportNetworkError.Invoke();

                return;
            }

            var completionSource = new TaskCompletionSource<WireTaskImportStatusResponse>();

            var pollingDisposable = GetApiPollingDisposable(completionSource, project.Uid, currentUploadUid);

            // Cancelling stops the polling and cancels the completion source. This makes the await
            // on completionSource.Task below throw instead of waiting for the full 30-minute
            // timeout.
            CancelImport.Subscribe(_ =>
            {
                pollingDisposable.Dispose();
                completionSource.TrySetCanceled();
            });

            // Pending tasks from an earlier import are removed before waiting for the new result.
            // This means only the tasks of this upload can be pending when the user accepts.
            project.Edit(tx =>
            {

                var obsoletePendingTasks = project.Punches.Where(x => x.Pending).ToArray();
                foreach (var existingPendingTask in obsoletePendingTasks)
                {
                    // First detach the Task from the project, then
                    // delete the Task from the database.
                    tx.Remove(existingPendingTask.Project, x => x.Punches, existingPendingTask);
                    tx.Delete(existingPendingTask);
                }
            });

            // Throws TaskCanceledException if CancelImport fires, or the polling error if polling
            // fails. In both cases the rest of this method is skipped, and the page index is not
            // advanced.
            var response = await completionSource.Task;

            ImportFiles.ClearIfNotEmpty();

            switch (response.Status)
            {
                case ImportStatus.Pending:
                case ImportStatus.Created:
                    // Polling only finishes on a final status, so these cases are not expected to
                    // be reached here.
                    throw new NotSupportedException("The Task import wizard can't show the result page while still processing the import");

                case ImportStatus.UserError:
                case ImportStatus.ServerError:
                    progressContext = TaskImportProgressContext.Error;

                    ImportingState = ProgressState.Failed;

                    SuccessText = "";

                    pendingTasksCount = 0;

                    BuildErrors(response.ErrorData);
                    break;

                case ImportStatus.Success:
                    progressContext = TaskImportProgressContext.Processed;

                    ImportingState = ProgressState.Succeeded;

                    pendingTasksCount = response.NumberOfTasksPending;

                    var successText = string.Format(Resources.ImportTasksSuccessFormat, pendingTasksCount);

                    // Imports of more than 400 tasks add a note that processing will take several
                    // minutes.
                    if (pendingTasksCount > 400)
                    {
                        successText += Environment.NewLine + Resources.ImportTasksThisWillTakeSeveralMinutes;
                    }

                    SuccessText = successText;

                    PrimaryButtonText = Resources.Finish;

                    events.TaskImportProccessingSuccessful.Fire(pendingTasksCount);
                    break;
            }

            // Advances from the uploading page to the result page. This is only reached after an
            // error or a success status.
            VisiblePageIndex += 1;
        }

        private void BuildErrors(WireTaskImportErrorData[] errorData)
        {
            RowErrors.ClearIfNotEmpty();

            // With no error data, one generic server error is shown. TotalErrorCount is left
            // unchanged in this case.
            if (errorData == null)
            {
                Logger.LogWarning("Task Bulk Import server error: The import failed with no error data provided!");

                events.Dialogs.TaskImport.Rejected.Fire(ApplicationArea.TaskLog,
                    TaskImportFailureType.Upload);

                FileAndServerErrors = Resources.TaskImportErrorUnknownServerError;
            }
            else
            {
                // Errors of type None and Server are shown as text above the grid, with duplicates
                // removed. For ExceedsRowLimit, the Line value holds the limit and fills the
                // label's placeholder.
                var topLevelErrorList = errorData.Where(x => x.Type == TaskImportErrorType.Server)
                                                 .Distinct()
                                                 .Select(x =>
                                                 {
                                                     var label = x.ToLocalizedLabel();

                                                     if (x.ErrorKey == TaskImportErrorKey.ExceedsRowLimit)
                                                     {
                                                         label = string.Format(label, x.Line.ToString("N", numberFormatInfo));
                                                     }

                                                     return label;
                                                 })
                                                 .ToArray();

                if (errorData.Any(x => x.Type == TaskImportErrorType.File))
                {
                    events.Dialogs.TaskImport.Rejected.Fire(ApplicationArea.TaskLog, TaskImportFailureType.FileType);
                }

                if (errorData.Any(x => x.Type == TaskImportErrorType.Server))
                {
                    events.Dialogs.TaskImport.Rejected.Fire(ApplicationArea.TaskLog, TaskImportFailureType.Upload);
                }

                var lineErrorList = errorData.Where(x => x.Type == TaskImportErrorType.Line);

                if (lineErrorList.AnyAndNotNull())
                {
                    RowErrors.AddRange(lineErrorList.Select(x => new TaskImportError(x.Line, x.Column, x.Value, x.ErrorKey, x.ErrorDetail)));

                    events.Dialogs.TaskImport.Rejected.Fire(ApplicationArea.TaskLog, TaskImportFailureType.Processing);
                }

                FileAndServerErrors = topLevelErrorList.JoinStringListByNewLine();
                // The total counts both the top-level messages and the grid rows. File-type errors
                // are neither displayed nor counted here.
                TotalErrorCount = topLevelErrorList.Length + RowErrors.Count;
            }
        }

        public async Task<ProcessResult> UploadAndStartBulkImport(string uploadUid, string filePath)
        {
            try
            {
                progressContext = TaskImportProgressContext.Uploading;

                var file = new FileInfo(filePath);

                if(file.Exists)
                {
                    // A null or empty key means UploadToS3 caught an exception; that case is
                    // treated as a failed upload rather than a network failure.
                    var s3Key = await UploadToS3(uploadUid, file);

                    if (string.IsNullOrEmpty(s3Key))
                    {
                        this.FileAndServerErrors = string.Format(Resources.ImportTasksUploadS3ErrorFormat, file.Name);

                        return ProcessResult.Failure;
                    }

                    progressContext = TaskImportProgressContext.Processing;

                    await dordetorApi.CreateTaskImport(project.Summary.Uid, uploadUid, new WireTaskImportCreateRequest
                    {
                        S3Key = s3Key
                    });
                }
                else
                {
                    this.FileAndServerErrors = string.Format(Resources.ImportTasksUploadFileErrorFormat, file.Name);
                    return ProcessResult.Failure;
                }

                return ProcessResult.Success;
            }
            catch (NetworkFailureException e)
            {
                Logger.LogWarning("Unable to upload Task bulk import, NetworkFailureException", e);    
                return ProcessResult.NetworkFailure;
            }
            catch (Exception e)
            {
                Logger.LogWarning("Unable to upload Task bulk import", e);

                this.FileAndServerErrors = Resources.ImportTasksUploadErrorCannotUpload;

                return ProcessResult.Failure;
            }
        }

        private async Task<string> UploadToS3(string uid, FileInfo file)
        {
            try
            {
                Logger.LogInfo("Uploading Task bulk import file " + file.FullName + " (" + uid + ")");

                WireUploadResponse response = await dordetorApi.CreateTaskImportUploadRequest(project.Summary.Uid, uid, new WireTaskBulkImportUploadRequest
                {
                    FileSize = file.Length,
                    FileType = file.Extension.TrimStart('.'),
                    ContentType = MimeMapping.GetMimeMapping(file.Name)
                });

                // The stream is opened lazily through the factory only when Upload needs it.
                await dordetorApi.Upload(response, () => file.OpenRead());

                // The storage key comes from the "key" field of the upload response. Any exception
                // makes this method return null.
                return response.Fields.Get("key");
            }
            catch (Exception e)
            {
                Logger.LogWarning("Unable to upload Task bulk import", e);

                return null;
            }
        }

        private IDisposable GetApiPollingDisposable(TaskCompletionSource<WireTaskImportStatusResponse> completionSource, string projectUid, string uploadUid)
        {
            // This state switch to Processing comes before polling starts, so the result page's
            // texts do not change until a final status arrives.
            ImportingState = ProgressState.Running;

            Func<Task<WireTaskImportStatusResponse>> getTaskImportStatusInfo = async () =>
                await dordetorApi.GetTaskImportStatus(projectUid, uploadUid);

            // Polls the import status every 3 seconds for at most 30 minutes on the main-thread
            // scheduler. Each item pairs a status response (Item1) with an error (Item2); exactly
            // one of them is expected to be set.
            return getTaskImportStatusInfo.PollWithTimeout(TimeSpan.FromSeconds(3), TimeSpan.FromMinutes(30), RxApp.MainThreadScheduler)
                                   .Select(importStatusResponse => (importStatusResponse.Item1, importStatusResponse.Item2))
                                   .Do(importStatusResponse =>
                                   {
                                       if (importStatusResponse.Item1 != null)
                                       {
                                           var response = importStatusResponse.Item1;
                                           var percentageComplete = 0d;
                                           // Guards against division by zero when the server has
                                           // not yet counted the rows; progress then stays at 0%.
                                           // For example, 37 of 120 rows processed gives
                                           // Math.Round(30.83) = 31%.
                                           if (response.NumberOfRowsInSpreadsheet > 0)
                                           {
                                               percentageComplete = Math.Round(
                                                   100d * response.NumberOfRowsProcessed /
                                                   response.NumberOfRowsInSpreadsheet);
                                           }

                                           // ProgressText is bound to the UI, so the update is
                                           // marshalled to the main thread. The Do step does not
                                           // run after the ObserveOn below.
                                           RxApp.MainThreadScheduler.Invoke(() =>
                                               this.ProgressText = string.Format(Resources.ProgressTextFormat, percentageComplete));
                                       }
                                   })
                                   .SkipWhile(importStatusResponse =>
                                       importStatusResponse.Item2 == null
                                       && (importStatusResponse.Item1.Status == ImportStatus.Pending
                                           || importStatusResponse.Item1.Status == ImportStatus.Created))
                                   .ObserveOn(RxApp.MainThreadScheduler)
                                   .Take(1)
                                   .Subscribe(finalResponse =>
                                   {
                                       if (finalResponse.Item2 != null)
                                       {
                                           completionSource.SetException(finalResponse.Item2);
                                       }
                                       else
                                       {
                                           completionSource.SetResult(finalResponse.Item1);
                                       }
                                   });
        }

        private async Task ShowTaskNetworkError()
        {
            progressContext = TaskImportProgressContext.Error;

            VisiblePageIndex = 0;

            await taskImportNetworkError.Invoke();
        }
    }
}
