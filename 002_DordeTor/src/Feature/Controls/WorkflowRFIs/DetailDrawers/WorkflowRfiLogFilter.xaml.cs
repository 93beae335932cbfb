/*
 * Code-behind for the workflow RFI log filter drawer. While the view is active, it binds the
 * filter view model to four multi-select combo boxes (status, ball in court, submitter, manager),
 * the reviewer box, the due-date choice and custom range picker, the show-voided checkbox and the
 * drawer's action button. The close button does not close the drawer itself; it runs a command
 * supplied by the caller. Once the close finishes, it disposes the multi-select combo boxes.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;

namespace DordeTor.Feature.Controls.WorkflowRFIs.DetailDrawers
{
    /// <summary>
    /// This non-generic subclass of the generic view base gives the XAML partial class a plain type
    /// to derive from.
    /// </summary>
    public class WorkflowRfiLogFilterBase : ViewForUserControl<WorkflowRfiLogFilterViewModel, RFIs.DetailDrawers.RfiLogFilter>
    {
    }

    public partial class WorkflowRfiLogFilter : WorkflowRfiLogFilterBase, IDetailDrawer
    {
        /// <summary>
        /// These two members satisfy IDetailDrawer, exposing the drawer element and the view model
        /// to the code that manages drawers.
        /// </summary>
        public Ui.DetailDrawer Drawer => detailDrawer;
        public Library.ViewModels.Detail.DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public WorkflowRfiLogFilter(WorkflowRfiLogFilterViewModel viewModel, ReactiveCommand<Unit, Unit> closeCommand)
        {
            InitializeComponent();
            // The view model is assigned before activation, so the bindings set up in
            // WhenActivated start with a value.
            ViewModel = viewModel;

            this.WhenActivated(disposables =>
            {
                // Keeping DataContext in step with ViewModel lets plain XAML bindings resolve
                // against the same view model as the reactive bindings.
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.BindDetailDrawerBase(ViewModelBase, disposables);

                // Ball in court and reviewer draw their choices from the list that includes
                // restricted users. Submitter and manager use the plain user list.
                this.OneWayBind(ViewModel, vm => vm.RfiStatusList, v => v.statusComboBox.BindableItemsSource)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.UserListWithRestricted, v => v.ballInCourtComboBox.BindableItemsSource)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.UserList, v => v.submitterComboBox.BindableItemsSource)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.UserList, v => v.managerComboBox.BindableItemsSource)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.UserListWithRestricted, v => v.reviewerComboBox.BindableItemsSource)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.DateRangeViewModels, v => v.dueDateComboBox.ItemsSource)
                    .AddTo(disposables);

                // Selected collections flow one way from the view model into the combo boxes. The
                // single due-date choice, the dates and the voided flag below use two-way Bind, so
                // user edits write back.
                this.OneWayBind(ViewModel, vm => vm.SelectedStatus, v => v.statusComboBox.SelectedItems)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.SelectedBallInCourts, v => v.ballInCourtComboBox.SelectedItems)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.SelectedSubmitters, v => v.submitterComboBox.SelectedItems)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.SelectedManagers, v => v.managerComboBox.SelectedItems)
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.SelectedReviewers, v => v.reviewerComboBox.SelectedItems)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SelectedDateRange, v => v.dueDateComboBox.SelectedItem)
                    .AddTo(disposables);

                // The start and end dates bind through the picker's own view model, not through
                // properties on the picker control.
                this.Bind(ViewModel, vm => vm.SelectedStartDate, v => v.dueDateRangePicker.ViewModel.Start)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SelectedEndDate, v => v.dueDateRangePicker.ViewModel.End)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.ShowVoidedRfis, v => v.showVoidedCheckBox.IsChecked)
                    .AddTo(disposables);

                // The custom range picker is visible only while ShowCustomDateRange is true,
                // converted with ToVisibility.
                this
                    .OneWayBind(ViewModel, vm => vm.ShowCustomDateRange, v => v.dueDateRangePicker.Visibility, x => x.ToVisibility())
                    .AddTo(disposables);

                // The drawer's action button runs ClearAll on the view model.
                this.OneWayBind(ViewModel, vm => vm.ClearAll, v => v.detailDrawer.ActionButtonCommand)
                    .AddTo(disposables);
            });

            Drawer.CloseClicked += (sender, args) => closeCommand.SafeExecute();
            // Disposal waits until the close has completed rather than happening on deactivation.
            // Only the combo boxes filled through BindableItemsSource are disposed;
            // dueDateComboBox is not among them.
            Drawer.CloseCompleted += (sender, args) =>
            {
                statusComboBox.Dispose();
                ballInCourtComboBox.Dispose();
                submitterComboBox.Dispose();
                managerComboBox.Dispose();
                reviewerComboBox.Dispose();
            };
        }
    }

}
