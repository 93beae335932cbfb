/*
 * Code-behind for a detail drawer that shows a staple pack export's progress, share link, and
 * download and copy commands. The constructor assigns the view model before activation. Each
 * activation then binds DataContext, the base drawer state and the controls to it, and ties every
 * subscription to that activation's disposables. When the drawer finishes closing, the constructor
 * flags decide whether the view model is reset, disposed or left alone.
 */
using System.Reactive.Disposables;
using DordeTor.DetailDrawers;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Components.StaplePack.DetailDrawers
{
    public partial class StaplePackDetail : StaplePackDetailBase, IDetailDrawer
    {
        /// <summary>
        /// Both members expose the XAML drawer and the view model to callers that work through
        /// IDetailDrawer.
        /// </summary>
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public StaplePackDetail(StaplePackDetailViewModel viewModel, bool resetOnClose = false, bool disposeOnClose = false)
        {
            InitializeComponent();

            ViewModel = viewModel;

            this.WhenActivated(disposables =>
            {
                // DataContext follows the ViewModel property, so XAML bindings that rely on it
                // track a replaced view model.
                this
                    .WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.BindDetailDrawerBase(ViewModelBase, disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.ExportState, v => v.generateShareIndicator.State)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.GeneratingStatusText, v => v.generateShareIndicator.Caption)
                    .AddTo(disposables);

                // The drawer's action button runs Reset. The binding below shows that button only
                // while ShowCreateAnotherButton is true.
                this
                    .OneWayBind(ViewModel, vm => vm.Reset, v => v.detailDrawer.ActionButtonCommand)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.DownloadFile, v => v.downloadFileButton.Command)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.CopyLink, v => v.copyLinkButton.Command)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.ShareUrl, v => v.linkTextBox.Text)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.ShowCreateAnotherButton, v => v.detailDrawer.HasActionButton)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.StaplePackType.DownloadItemButtonTitle, v => v.downloadFileButton.Text)
                    .AddTo(disposables);

                // Reset takes precedence: the return skips the dispose handler even when both
                // flags are true. Both handlers use the constructor's view model, not the current
                // ViewModel value.
                if (resetOnClose)
                {
                    Drawer.CloseCompleted += (_, __) => ReactiveCommandEx.SafeExecute(viewModel.Reset);
                    return;
                }

                if (disposeOnClose)
                {
                    Drawer.CloseCompleted += (_, __) => viewModel?.Dispose();
                }
            });
        }
    }
}
