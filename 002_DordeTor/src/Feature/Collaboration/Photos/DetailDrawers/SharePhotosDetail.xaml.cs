/*
 * Drawer view for sharing photos that binds a SharePhotosDetailViewModel's commands and
 * description texts to three expanders for zip download, plain download and report. Bindings are
 * made in WhenActivated and disposed along with that activation. Closing the drawer clears
 * ViewModel, and the WhenAnyValue binding then clears DataContext too. ShowZipDownload decides
 * which one of the two download expanders is shown.
 */
using System;
using System.Windows;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    public partial class SharePhotosDetail : SharePhotosDetailBase, IDetailDrawer
    {
        public DordeTor.Ui.DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public SharePhotosDetail(SharePhotosDetailViewModel viewModel, Project project,
            DordeTor.Library.DataModels.IApplication application = null)
        {
            InitializeComponent();

            ViewModel = viewModel;

            // ViewModel is set to null only on CloseCompleted, so the content stays bound until
            // closing has finished.
            Drawer.CloseCompleted += (_, __) => { ViewModel = null; };

            this.WhenActivated(disposables =>
            {
                // DataContext follows every change of ViewModel, including the null set after
                // close, so XAML bindings always see the current view model.
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);
               
                this.BindDetailDrawerBase(ViewModelBase, disposables);
           
                // Both download expanders share the GenerateFile command. Only the visible one,
                // chosen by the Visibility bindings below, can be clicked.
                this.OneWayBind(ViewModel, vm => vm.GenerateFile, v => v.photoZipDownloadExpander.Command)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.GenerateFile, v => v.photoDownloadExpander.Command)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.ShowReportSettingsDrawer, v => v.photoReportExpander.Command)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.ZipDownloadDescription, v => v.photoZipDownloadExpander.HeaderDescription)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.PhotoReportDescription, v => v.photoReportExpander.HeaderDescription)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.PhotoDownloadDescription, v => v.photoDownloadExpander.HeaderDescription)
                   .AddTo(disposables);

                // When ShowZipDownload is true, the zip expander shows and the inverted conversion
                // hides the plain download expander. When it is false, the reverse happens.
                this.OneWayBind(ViewModel, vm => vm.ShowZipDownload, v => v.photoZipDownloadExpander.Visibility)
                   .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.ShowZipDownload, v => v.photoDownloadExpander.Visibility, x => x.ToVisibilityInverted())
                   .AddTo(disposables);

                // Fires the usage event each time IsOpen turns true, with the photo count at that
                // moment. application defaults to null, in which case no event fires.
                this.WhenAnyValue(x => x.ViewModel.IsOpen)
                    .Where(isOpen => isOpen)
                    .Subscribe(_ => application?.Events.SharePhotosViewed.Fire(ViewModel.PhotosToExport.Count))
                    .AddTo(disposables);
            });
        }
    }
}
