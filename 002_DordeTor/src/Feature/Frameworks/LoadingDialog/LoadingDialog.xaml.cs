/*
 * A window that shows a message while a LoadingDialogViewModel runs a list of tasks one after
 * another on a background thread, and closes itself when the view model reports Complete. The
 * caller builds the view model, shows the window and calls Start. The view model turns progress
 * updates into either a matching loading string or a percentage.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using Task = System.Threading.Tasks.Task;

namespace DordeTor.Feature.Frameworks.LoadingDialog
{
    public partial class LoadingDialog : Window
    {
        LoadingDialogViewModel ViewModel { get; }

        private CompositeDisposable disposables = new CompositeDisposable();

        public LoadingDialog(LoadingDialogViewModel viewModel)
        {
            InitializeComponent();

            // Sets up the ViewModel
            displayText.Text = viewModel.DisplayString;
            // Added to the window's disposables, so it is released together with the subscriptions
            // when the window closes.
            ViewModel = viewModel.AddTo(disposables);
            // Without a progress source there is nothing to show, so the progress text is
            // collapsed instead of bound.
            if (viewModel.Progress != null)
            {
                this.SafeOneWayBind(v => v.ViewModel.ProgressString, v => v.progressText.Text).AddTo(disposables);
            }
            else
            {
                progressText.Visibility = Visibility.Collapsed;
            }
            // Complete is set on the background thread, so ObserveOn moves the Close call onto the
            // UI thread.
            this.WhenAnyValue(x => x.ViewModel.Complete)
                .Where(x => x == true)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(Close).AddTo(disposables);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Ends the bindings and the Complete subscription once the window is closed.
            disposables.Dispose();
        }
    }
    
    public class LoadingDialogViewModel : BaseViewModel
    {
        public string DisplayString { get; }
        public Library.Utils.Progress Progress { get; }

        private readonly List<string> loadingStrings;
        private readonly List<System.Threading.Tasks.Task> tasks;
        private readonly CancellationToken cancellationToken;

        [ReactiveUI.Fody.Helpers.Reactive]
        public string ProgressString { get; private set; }

        [ReactiveUI.Fody.Helpers.Reactive]
        public int ProgressPercentage { get; private set; }

        [ReactiveUI.Fody.Helpers.Reactive]
        public bool Complete { get; private set; } = false;


        /// <summary>
        /// Nothing runs until Start is called. The tasks must be created but not started, because
        /// RunSynchronously rejects tasks that are already started.
        /// </summary>
        public LoadingDialogViewModel(string displayString, List<System.Threading.Tasks.Task> longRunningTasks, CancellationToken cancellationToken, Library.Utils.Progress progress = null, List<string> loadingStrings = null)
        {
            DisplayString = displayString;
            Progress = progress;
            this.loadingStrings = loadingStrings;
            this.cancellationToken = cancellationToken;
            this.tasks = longRunningTasks;

            if (Progress != null)
            {
                // Calling UpdateProgress right away fills ProgressString before the first Changed
                // event.
                Progress.Changed += x => { UpdateProgress(x); };
                UpdateProgress(progress);
            }
        }

        public void Start()
        {
            // LongRunning asks for a dedicated thread, because every task runs synchronously on it
            // in turn.
            Task.Factory.StartNew(RunAllTasks, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// Runs tasks in list order and skips any that are already canceled or completed. It stops
        /// at the first cancellation request, yet it still sets Complete, so the dialog closes
        /// after a cancellation too.
        /// </summary>
        public void RunAllTasks()
        {
            foreach (var task in this.tasks)
            {
                if (!task.IsCanceled && !task.IsCompleted && !cancellationToken.IsCancellationRequested)
                    task.RunSynchronously();

                if (cancellationToken.IsCancellationRequested)
                    break;
            }
            this.Complete = true;
        }

        public void UpdateProgress(DordeTor.Library.Utils.Progress progress)
        {
            this.ProgressPercentage = (int)progress.Value;
            if (loadingStrings?.Count > 0)
            {
                // Each string covers an equal share of 0 to 100. With 4 strings, inc is 25, so 60
                // gives index 2 and 100 gives 4, which is clamped to the last string, 3.
                var inc = 100 / loadingStrings.Count;
                var index = ProgressPercentage / inc;
                if (index >= loadingStrings.Count)
                    index = loadingStrings.Count - 1;
                this.ProgressString = loadingStrings[index];
            }
            else
            {
                // For example, 42 becomes 0.42 and is shown in the culture's percent format.
                this.ProgressString = (this.ProgressPercentage/100.0).ToString("P");
            }
        }
    }
}
