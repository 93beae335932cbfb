/*
 * Builds a WPF detail drawer for photo report settings around a given view model. The constructor
 * loads the XAML and sets the view model as both DataContext and ViewModel. Each time the view is
 * activated, it binds the view model's command, choice lists, text fields, selections and include
 * flags to the drawer's controls, and hands each binding to that activation's disposables so they
 * end together. When the drawer finishes closing, the view model is disposed.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;
using ReactiveUI;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils.Extensions;
using System.Linq.Expressions;
using System.Reactive.Disposables;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Controls;
using DordeTor.Ui;
using DordeTor.Utils;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    public partial class PhotoReportSettingsDetail : PhotoReportSettingsDetailBase, IDetailDrawer
    {
        /// <summary>
        /// Exposes the drawer control from the XAML to satisfy IDetailDrawer.
        /// </summary>
        public DetailDrawer Drawer => detailDrawer;

        /// <summary>
        /// Returns the typed ViewModel as its DetailDrawerViewModelBase for IDetailDrawer.
        /// </summary>
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public PhotoReportSettingsDetail(PhotoReportSettingsViewModel viewModel)
        {
            InitializeComponent();

            // Assigned before activation so XAML bindings that read DataContext have a source from
            // the start.
            DataContext = ViewModel = viewModel;

            this.WhenActivated(disposables =>
            {
                // Keeps DataContext following ViewModel if ViewModel is replaced while the view is
                // active.
                this
                    .WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.BindDetailDrawerBase(ViewModelBase, disposables);

                // One-way: the drawer's action button runs the view model's GeneratePhotoReport
                // command.
                this
                    .OneWayBind(
                        ViewModel,
                        vm => vm.GeneratePhotoReport,
                        v => v.detailDrawer.ActionButtonCommand)
                    .AddTo(disposables);

                // Choice lists only flow into the combo boxes; the selections bound below are
                // two-way and must be items of these lists to show as selected.
                this
                    .OneWayBind(
                        ViewModel,
                        vm => vm.PhotoExportSortOrderChoices,
                        v => v.sortOrderComboBox.ItemsSource)
                    .AddTo(disposables);

                this.OneWayBind(
                        ViewModel,
                        vm => vm.PhotosPerRowChoices,
                        v => v.photosPerRowComboBox.ItemsSource)
                        .AddTo(disposables);

                this
                    .OneWayBind(
                        ViewModel,
                        vm => vm.PageSizeChoices,
                        v => v.pageSizeComboBox.ItemsSource)
                    .AddTo(disposables);

                // Two-way bindings from here on: edits in the controls write back to the view
                // model, and view model changes update the controls.
                this
                    .Bind(ViewModel,
                        vm => vm.ReportTitle,
                        v => v.reportTitleTextBox.Text)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.ReportDescription,
                        v => v.reportDescriptionTextBox.Text)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.SelectedPhotoExportSortOrder,
                        v => v.sortOrderComboBox.SelectedItem)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.SelectedPhotosPerRowKV,
                        v => v.photosPerRowComboBox.SelectedItem)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.SelectedPageSize,
                        v => v.pageSizeComboBox.SelectedItem)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.ExportIncludeTitle,
                        v => v.checkIncludeTitle.IsChecked)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.ExportIncludeAddedOn,
                        v => v.checkIncludeAddedOn.IsChecked)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.ExportIncludeAddedBy,
                        v => v.checkIncludeAddedBy.IsChecked)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.ExportIncludeGPS,
                        v => v.checkIncludeGPS.IsChecked)
                    .AddTo(disposables);

                this
                    .Bind(ViewModel,
                        vm => vm.EmailTo,
                        v => v.emailToTextBox.Text)
                    .AddTo(disposables);

            });

            // Attached in the constructor rather than under WhenActivated, so it is not removed on
            // deactivation; the null check covers a ViewModel that has been cleared.
            Drawer.CloseCompleted += (sender, args) =>
            {
                ViewModel?.Dispose();
            };
        }
    }

}
