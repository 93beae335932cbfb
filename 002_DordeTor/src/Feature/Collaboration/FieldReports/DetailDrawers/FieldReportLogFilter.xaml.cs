/*
 * Binds the field report log's filter drawer to its view model while the control is active. The
 * constructor loads the XAML and sets one view model as both DataContext and ReactiveUI ViewModel.
 * On activation it wires the drawer base and two-way bindings for search text, author, date range
 * and status checkboxes. The list of authors flows one way, from the view model to the combo box.
 * Deactivation disposes every binding.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.FieldReports.DetailDrawers
{
    /// <summary>
    /// Non-generic base so XAML can name it as the root element.
    /// </summary>
    public class FieldReportLogFilterBase : ViewForUserControl<FieldReportLogFilterViewModel, FieldReportLogFilter> { }

    /// <summary>
    /// The field report log's filter drawer: search text, author, report dates and the statuses
    /// shown, each bound two-way to FieldReportLogFilterViewModel.
    /// </summary>
    public partial class FieldReportLogFilter : FieldReportLogFilterBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public FieldReportLogFilter(FieldReportLogFilterViewModel viewModel)
        {
            // This must run first, because the named controls that the bindings below use exist
            // only after the XAML loads.
            InitializeComponent();
            DataContext = ViewModel = viewModel;

            // Bindings live only while the control is active; the disposables passed in are
            // disposed on deactivation.
            this.WhenActivated(disposables =>
            {
                this.BindDetailDrawerBase(ViewModelBase, disposables);
                this.Bind(ViewModel, vm => vm.SearchText, v => v.searchTextBox.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.Users, v => v.createdByComboBox.ItemsSource).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.CreatedBy, v => v.createdByComboBox.BindableSelectedItem).AddTo(disposables);
                // The dates bind into the start and end of the nested range control's own view
                // model, not to plain controls.
                this.Bind(ViewModel, vm => vm.ReportAfter, v => v.reportDates.ViewModel.Start).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.ReportBefore, v => v.reportDates.ViewModel.End).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.ShowDrafts, v => v.showDraftsCheckBox.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.ShowSubmitted, v => v.showSubmittedCheckBox.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.ShowArchived, v => v.showArchivedCheckBox.IsChecked).AddTo(disposables);
            });
        }
    }
}
