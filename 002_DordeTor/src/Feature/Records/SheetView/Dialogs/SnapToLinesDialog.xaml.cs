/*
 * Drives the snap-to-lines dialog. When it loads, it asks the sheet viewer to load line data from
 * the PDF and passes the resulting status to the dialog view model. One cancellation source ties
 * that load to the dialog: deactivating the view cancels it. A help link swaps the help text for a
 * tip and plays a demo animation that restarts itself on each completion. A second link opens the
 * feedback dialog for this application area.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using ReactiveUI;
using DordeTor.Feature.Frameworks.WhatsNew.GifSupport;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.SheetView.Dialogs
{
    public partial class SnapToLinesDialog : SnapToLinesDialogBase, IDialog
    {
        private readonly SheetViewerViewModel sheetViewModel;
        private GifAnimator animator;
        private CancellationTokenSource cancellationTokenSource;

        public PdfLoadStatus PdfLoadStatus => ViewModel.PdfLoadStatus;

        public SnapToLinesDialog(SheetViewerViewModel sheetViewModel)
        {
            InitializeComponent();

            this.sheetViewModel = sheetViewModel;
            ViewModel = new SnapToLinesDialogViewModel();
            cancellationTokenSource = new CancellationTokenSource();

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.StatusText, v => v.statusText.Text)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.LoadingState, v => v.progressIndicator.State)
                    .AddTo(disposables);

                // Cancelling on deactivation stops the PDF line load when the dialog goes away
                // before the load has finished.
                disposables.Add(() => cancellationTokenSource.Cancel());
            });

            ShowHelpHyperlink.Command = ReactiveCommandEx.Create(() =>
            {
                tipText.Visibility = Visibility.Visible;
                helpText.Visibility = Visibility.Collapsed;

                animator = new GifAnimator(snapLineImage);
                // The completion handler restarts the animation, so the demo loops for as long as
                // it is shown.
                animator.AnimationCompleted += Animator_AnimationCompleted;
                animator.Load(ImageLoader.LoadPackImage("Assets/SnapLineDemo.gif", "pack://application:,,,/DordeTor;component/"));

                animator.Start();
            });

            BetaFeedbackHyperlink.Command = ReactiveCommandEx.Create(async () =>
            {
                await ((DordeTorWindow)Window).OpenFeedbackDialog(ApplicationArea.SnapToDialog);
            });

            Loaded += SnapToLinesDialog_Loaded;
        }

        private void SnapToLinesDialog_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler unsubscribes itself, so the PDF line data is requested once even if the
            // control loads again.
            Loaded -= SnapToLinesDialog_Loaded;

            // The load is started through the main thread scheduler, and the resulting status is
            // applied to the view model from there.
            RxApp.MainThreadScheduler.InvokeAsync(async () =>
            {
                var status = await sheetViewModel.LoadPdfLineData(cancellationTokenSource.Token);
                ViewModel.SetPdfStatus(status);
            });
        }

        /// <summary>
        /// The sender is the animator that finished, so this restarts whichever animator raised the
        /// event.
        /// </summary>
        private void Animator_AnimationCompleted(object sender, EventArgs e)
        {
            var animator = (GifAnimator)sender;
            animator.Start();
        }
    }

    public class SnapToLinesDialogBase : ViewForDialog<SnapToLinesDialogViewModel, SnapToLinesDialog>
    {
    }
}
