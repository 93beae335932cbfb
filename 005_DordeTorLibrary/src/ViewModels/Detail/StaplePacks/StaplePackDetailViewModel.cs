/*
 * Runs a staple pack export for any IStaplePackType and exposes its progress and result to the
 * drawer. Opening the drawer executes GenerateStaplePack, which asks the type to create the
 * export, publishes its share link, then awaits a polling completion source for the final state
 * and file. ExportState drives the status text. A non-null Export enables download and reset, and
 * a non-empty ShareUrl enables link copying. CancelGeneration, failures and Reset all return the
 * state to a cleared form, from which reopening starts over.
 */
using System;
using System.IO.IsolatedStorage;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Resources = DordeTor.Localization.Resources;

namespace DordeTor.Library.ViewModels.Detail.StaplePacks
{
    using Resources = DordeTor.Localization.Resources;
    public class StaplePackDetailViewModel : DetailDrawerViewModelBase
    {
        private readonly Project project;
        private readonly Action<string, string> showFileDownloadedToast;
        private readonly SaveFileDialog saveFileDialog;
        /// <summary>
        /// Set as soon as the export is created, before polling ends, so the link can be copied
        /// while generating; Reset sets it to an empty string.
        /// </summary>
        [Reactive]
        public string ShareUrl { get; private set; } 

        /// <summary>
        /// Null before any run and after Reset; Running while generating, then the state reported
        /// by polling.
        /// </summary>
        [Reactive]
        public ProgressState? ExportState { get; private set; }
        
        [Reactive]
        public bool ShowCreateAnotherButton { get; private set; } 
        
        [ObservableAsProperty]
        public string GeneratingStatusText { get; }
        
        /// <summary>
        /// Set only when polling completes; non-null is what enables DownloadFile and Reset.
        /// </summary>
        [Reactive]
        public IExport Export { get; private set; }

        public ReactiveCommand<Unit, Unit> GenerateStaplePack { get; }
        public ReactiveCommand<Unit, Unit> CopyLink { get; }
        public ReactiveCommand<Unit, Unit> DownloadFile { get; }
        public ReactiveCommand<Unit, Unit> Reset { get; }
        public ReactiveCommand<Unit, Unit> CancelGeneration { get; }
        public IStaplePackType StaplePackType { get; }

        public StaplePackDetailViewModel(
            Project project,
            IStaplePackType staplePackType,
            Action<string> showToast,
            Action<string, string> showFileDownloadedToast,
            Action createAnotherStaplePack = null,
            CopyTextToClipboard copyTextToClipboard = null,
            FeatureRequiresInternetAccess requiresInternetDialog = null,
            SaveFileDialog saveFileDialog = null)
        {
            this.project = project;
            // These three fail at construction; requiresInternetDialog and showToast are checked
            // through Argument.NotNull instead.
            this.showFileDownloadedToast = showFileDownloadedToast
                ?? throw new ArgumentNullException(nameof(showFileDownloadedToast));
            this.saveFileDialog = saveFileDialog
                ?? throw new ArgumentNullException(nameof(saveFileDialog));
            StaplePackType = staplePackType ?? throw new ArgumentNullException(nameof(staplePackType));
            Argument.NotNull(requiresInternetDialog, nameof(requiresInternetDialog));
            Argument.NotNull(showToast, nameof(showToast));

            // The staple pack type is disposed together with this view model.
            disposables.Add(() => StaplePackType.Dispose());

            // StartAsync cancels the token if the run's subscription is disposed, and TakeUntil
            // ends the run when CancelGeneration fires. CancelGeneration is assigned on the next
            // statement, which works because this lambda only runs on execution.
            GenerateStaplePack = ReactiveCommandEx.CreateFromObservable(
                () => Observable.StartAsync(cancellationToken => GenerateExportImpl(cancellationToken, requiresInternetDialog, showToast))
                    .TakeUntil(CancelGeneration));

            // Cancelling is only possible while a generation is executing.
            CancelGeneration = ReactiveCommandEx.Create(GenerateStaplePack.IsExecuting);

            // Failures that reach here mark the export Failed. Network errors show the internet
            // dialog and log a warning; others show a toast and log an error. Either way Reset
            // follows.
            GenerateStaplePack
                .ThrownExceptions
                .Subscribe(async ex =>
                    {
                        ExportState = ProgressState.Failed;

                        var message = "Failed to generate staple pack for " + staplePackType.ItemsDescription;

                        if (ex is NetworkFailureException)
                        {
                            await requiresInternetDialog();
                            Logger.LogWarning(message, ex);
                        }
                        else
                        {
                            showToast(Resources.ToastStaplePackFailed);

                            Logger.LogError(message, ex);
                        }

                        Reset.SafeExecute();
                    })
                .AddTo(disposables);

            // The create-another button shows only when idle and when the type allows it.
            GenerateStaplePack.IsExecuting
                .Select(generating => !generating && staplePackType.ShowCreateAnotherButton)
                .BindTo(this, x => x.ShowCreateAnotherButton)
                .AddTo(disposables);

            var canDownload = this
                .WhenAnyValue(x => x.Export)
                .Select(x => x != null);

            DownloadFile = ReactiveCommandEx.CreateFromTask(
                canDownload,
                () => staplePackType.DownloadFile(Export, showToast, this.showFileDownloadedToast, this.saveFileDialog));

            // Stops any running generation first, clears the link, state and export, then lets the
            // caller start another pack.
            Reset = ReactiveCommandEx.Create(
                canDownload,
                () =>
                {
                    CancelGeneration.SafeExecute();
                    ExportState = null;
                    ShareUrl = "";
                    Export = null;
                    
                    createAnotherStaplePack?.Invoke();
                });

            // Enabled only while ShareUrl is non-empty; the type receives the export Id, or
            // placeholder text if polling has not finished.
            CopyLink = ReactiveCommandEx.Create(
                this
                    .WhenAnyValue(x => x.ShareUrl)
                    .Select(x => !string.IsNullOrEmpty(x)),
                () =>
                {
                    copyTextToClipboard?.Invoke(ShareUrl);
                    showToast(Resources.LinkCopied);
                    staplePackType.OnCopyLink(Export?.Id ?? "Id not yet generated");
                });

            // Status text is recomputed on the main thread scheduler whenever ExportState changes.
            this
                .WhenAnyValue(x => x.ExportState)
                .Select(GetProgressString)
                .ToPropertyEx(this, x => x.GeneratingStatusText, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // Each time the drawer opens, a new generation starts.
            this
                .WhenAnyValue(x => x.IsOpen)
                .Where(x => x)
                .SafeInvokeCommand(GenerateStaplePack)
                .AddTo(disposables);
        }

        /// <summary>
        /// Running, Succeeded and null map to their own texts; every other state, Failed included,
        /// gives the could-not-generate text. The type's ExportType name is upper-cased, so Pdf
        /// shows as PDF.
        /// </summary>
        private string GetProgressString(ProgressState? state)
            => state switch
            {
                ProgressState.Running => string.Format(Resources.GeneratingExport, StaplePackType.ExportType.ToString().ToUpper()),
                ProgressState.Succeeded => string.Format(Resources.ExportReady, StaplePackType.ExportType.ToString().ToUpper()),
                null => "",
                _ => string.Format(Resources.CouldntGenerateExport, StaplePackType.ExportType.ToString().ToUpper())
            };

        /// <summary>
        /// The work runs as a long-running task; Unwrap makes the returned task finish when the
        /// inner async body finishes, not at its first await.
        /// </summary>
        private async Task GenerateExportImpl(CancellationToken cancelToken, FeatureRequiresInternetAccess requiresInternetDialog, Action<string> showToast)
        {
            await Task.Factory.StartNew(async () =>
            {
                try
                {
                    ExportState = ProgressState.Running;
                    var projectUid = project.Uid;

                    var exportInProgress = await StaplePackType.CreateExport(projectUid);

                    // The share link is assigned through the main thread scheduler.
                    ReactiveUI.RxApp.MainThreadScheduler.Invoke(() =>
                    {
                        ShareUrl = exportInProgress.ShareableLink;
                    });

                    // The token is checked only after the export exists; later cancellation
                    // reaches the polling through the CancelGeneration subscription below.
                    if (cancelToken.IsCancellationRequested)
                    {
                        return;
                    }

                    // Cancelling disposes the polling and cancels the source, so the await below
                    // throws. Each run adds another subscription to disposables, and it is kept
                    // until this view model is disposed.
                    var completionSource = new TaskCompletionSource<(ProgressState state, IExport file)>();
                    var pollingDisposable = StaplePackType.GetApiPollingDisposable(exportInProgress, completionSource, projectUid);
                    CancelGeneration.Subscribe(_ =>
                    {
                        pollingDisposable.Dispose();
                        completionSource.TrySetCanceled();
                    }).AddTo(disposables);

                    try
                    {
                        var (state, file) = await completionSource.Task;

                        ReactiveUI.RxApp.MainThreadScheduler.Invoke(() =>
                        {
                            ExportState = state;
                            Export = file;
                        });
                    }
                    catch (Exception exception)
                    {
                        // The exception is written to the console and rethrown, so non-network
                        // failures still reach ThrownExceptions.
                        System.Console.Write(exception);
                        throw;
                    }
                }
                catch (NetworkFailureException ex)
                {
                    // A network failure is handled here and not rethrown: it marks the export
                    // Failed, awaits the internet dialog, logs a warning and resets, all on the
                    // main thread scheduler.
                    ReactiveUI.RxApp.MainThreadScheduler.Invoke(async () =>
                    {
                        ExportState = ProgressState.Failed;
                        await requiresInternetDialog();
                        Logger.LogWarning("Failed to generate staple pack for " + StaplePackType.ItemsDescription, ex);
                        Reset.SafeExecute();
                    });
                    return;
                }
            }, TaskCreationOptions.LongRunning).Unwrap();
        }

        /// <summary>
        /// Used by CopyLink to put the share URL on the clipboard.
        /// </summary>
        public delegate void CopyTextToClipboard(object text);
    }
}
