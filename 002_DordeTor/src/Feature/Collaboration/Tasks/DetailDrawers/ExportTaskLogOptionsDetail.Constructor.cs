/*
 * Wires the task-log export options drawer to its view model, so the user can pick PDF or XLSX
 * output, name and describe the report, choose columns, sorting, photo and page settings, and an
 * email recipient. The constructor loads the markup and attaches the view model. All wiring
 * happens inside the activation callback: fixed lists are assigned directly, and flags and text
 * are bound one-way or two-way. Every binding is added to the activation's disposables, so
 * ReactiveUI removes them when the view deactivates.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers
{
    public partial class ExportTaskLogOptionsDetail : IDetailDrawer
    {
        /// <summary>
        /// Exposes the drawer control and its view model through IDetailDrawer, so code that
        /// handles drawers generally can work with this one.
        /// </summary>
        public Ui.DetailDrawer Drawer => detailDrawer;
        public Library.ViewModels.Detail.DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public ExportTaskLogOptionsDetail(ExportTaskLogOptionsViewModel viewModel)
        {
            InitializeComponent();

            // Sets DataContext as well as ViewModel, so any bindings in the markup use the same
            // view model. This must happen before activation, because every binding below reads
            // ViewModel.
            DataContext = ViewModel = viewModel;

            this.WhenActivated(disposables =>
            {
                this.BindDetailDrawerBase(ViewModel, disposables);

                // These lists are assigned once per activation rather than bound. If the view
                // model later replaced these collection properties, the controls would keep
                // showing the old instances.
                columnsList.ItemsSource = ViewModel.Columns;
                defaultColumnsList.ItemsSource = ViewModel.DefaultColumns;

                photosPerRowCombobox.ItemsSource = ViewModel.PhotosPerRowOptions;
                photoSortOrderCombobox.ItemsSource = ViewModel.PhotoSortOrders;
                pageSizeCombobox.ItemsSource = ViewModel.PageSizes;

                // The drawer's action button runs the view model's report-generating command.
                this.OneWayBind(ViewModel, vm => vm.ShowReportGeneratingDrawer, v => v.detailDrawer.ActionButtonCommand)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.NumberOfVisibleTasks, v => v.taskCountText.Text)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SortByColumns, v => v.sortByCombobox.ItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.OrderChoices, v => v.orderCombobox.ItemsSource)
                    .AddTo(disposables);

                // Both PDF sections follow the same flag, so they appear and disappear together.
                this.OneWayBind(ViewModel, x => x.PdfExportSelected, v => v.pdfReportOptions.Visibility, x => x.ToVisibility())
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, x => x.PdfExportSelected, v => v.pdfReportColumns.Visibility, x => x.ToVisibility())
                    .AddTo(disposables);
                // IncludePhotos is also bound two-way to its checkbox below, so ticking the box
                // shows or hides the photo and page options.
                this.OneWayBind(ViewModel, x => x.IncludePhotos, v => v.photoAndPageOptions.Visibility, x => x.ToVisibility())
                    .AddTo(disposables);

                // The email recipient section is shown only while XLSX export is selected.
                this.OneWayBind(ViewModel, x => x.XlsxExportSelected, v => v.emailToSection.Visibility, x => x.ToVisibility())
                    .AddTo(disposables);

                // The radio buttons write back into the export flags that drive the section
                // visibility above.
                this.Bind(ViewModel, vm => vm.PdfExportSelected, v => v.pdfRadioButton.IsChecked)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.XlsxExportSelected, v => v.xlsxRadioButton.IsChecked)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.Filename, v => v.filenameText.Text)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.Description, v => v.descriptionTextBox.Text)
                    .AddTo(disposables);
                
                this.Bind(ViewModel, vm => vm.IncludeComments, v => v.includeCommentsCheckbox.IsChecked)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.IncludePhotos, v => v.includePhotosCheckbox.IsChecked)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.NewPagePerTask, v => v.newPagePerTaskCheckbox.IsChecked)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.EmailTo, v => v.emailToTextBox.Text)
                    .AddTo(disposables);
                
                // Selections bind two-way, while the sort and order choice lists come from the
                // one-way bindings above and can change during activation.
                this.Bind(ViewModel, vm => vm.SelectedSortBy, v => v.sortByCombobox.SelectedItem)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedSortOrder, v => v.orderCombobox.SelectedItem)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedPhotosPerRowCount, v => v.photosPerRowCombobox.SelectedItem)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedPhotoSortOrder, v => v.photoSortOrderCombobox.SelectedItem)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedPageSize, v => v.pageSizeCombobox.SelectedItem)
                    .AddTo(disposables);
            });
        }
    }
}
