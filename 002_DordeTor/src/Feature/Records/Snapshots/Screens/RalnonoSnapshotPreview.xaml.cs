/*
 * Shows a snapshot image produced by an asynchronous capture task and lets the user save or print
 * it. The constructor builds the view model from the project, the capture task, the printer's
 * Print method and two sheets. It then binds the view model's image stream and commands to the
 * controls and subscribes to its Close event. Leaving the screen goes through Close, which shows a
 * confirmation dialog first and calls ClosePreview only when the user agrees. The CloseScreen
 * handler, run when the view model raises Close, clears the image and pops the preview screens off
 * the window.
 */
using System.IO;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.Snapshots;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using SexyInject;
using System.Printing;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ReactiveUI;

namespace DordeTor.Feature.Records.Snapshots.Screens
{
    public class RalnonoSnapshotPreviewBase : ViewForPage<RalnonoSnapshotPreviewViewModel, RalnonoSnapshotPreview>
    {
        protected RalnonoSnapshotPreviewBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }

    /// <summary>
    /// Interaction logic for RalnonoSnapshotPreview.xaml
    /// </summary>
    public partial class RalnonoSnapshotPreview
    {
        /// <summary>
        /// Dialog delegate awaited before leaving; it receives the view model's item type and
        /// yields whether the user chose to leave.
        /// </summary>
        private readonly ConfirmLeaveWithoutSaving closeSnapshotDialog;

        public RalnonoSnapshotPreview(Project project, Task<MemoryStream> takingSnapshot, IContainerWindow window, ISheet baseSheet, ISheet overlaySheet, IApplication application = null,
            PrinterService printerService = null,
            ConfirmLeaveWithoutSaving closeSnapshotDialog = null,
            Constructor<RalnonoSnapshotPreviewViewModel> viewModelConstructor = null)
            : base(window, application)
        {
            InitializeComponent();
            this.closeSnapshotDialog = closeSnapshotDialog;
            backButton.Command = ReactiveCommandEx.CreateFromTask(Close);
            ViewModel = viewModelConstructor(_ => new RalnonoSnapshotPreviewViewModel(project,
                    takingSnapshot,
                    printerService.Print,
                    baseSheet: baseSheet,
                    overlaySheet: overlaySheet)
            );
            
            // Each non-null stream is decoded into an image source, and a null stream clears the
            // image.
            this.OneWayBind(ViewModel, vm => vm.Stream, v => v.image.Source,
                x => x != null ? ImageLoader.LoadImageFromStream(x) : null).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.SaveImage, v => v.saveButton.Command).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Print, v => v.printButton.Command).AddTo(disposables);

            ViewModel.Close += CloseScreen;
            // Unsubscribing on dispose stops the view model's event from keeping this view
            // reachable after teardown.
            disposables.Add(() => ViewModel.Close -= CloseScreen);

            // The view model is disposed together with the view's other disposables.
            disposables.Add(ViewModel);
        }

        private void CloseScreen(object sender, System.EventArgs e)
        {
            // Releases the displayed image before the screens are removed.
            image.Source = null;
            // Removes screens from the window while their view is a
            // SuspendableRalnonoSnapshotPreviewScreen.
            Window.PopWhile(x => x.View is SuspendableRalnonoSnapshotPreviewScreen);
            // Detaching here means a later Close from the view model no longer reaches this view,
            // and the later -= at dispose is a harmless no-op.
            ViewModel.Close -= CloseScreen;
        }

        public override async Task<bool> Close()
        {
            // When the dialog yields false, the preview stays open and false is returned to the
            // caller.
            var didExit = await closeSnapshotDialog(ViewModel.ItemType);
            if (didExit)
            {
                ViewModel.ClosePreview();
            } 

            return didExit;
        }

        /// <summary>
        /// Closing the host window runs the same confirmation and returns its answer.
        /// </summary>
        public override Task<bool> OnWindowClosing()
        {
            return Close();
        }
    }
}
