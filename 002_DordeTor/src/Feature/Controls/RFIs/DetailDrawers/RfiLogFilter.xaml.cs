/*
 * Wires the RFI log filter drawer to its RfiLogFilterModel. On each activation it binds the combo
 * boxes, checkbox and sent date range. It also relays the drawer's close button to a command
 * supplied by its creator.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Controls.RFIs;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Controls.RFIs.DetailDrawers
{
    /// <summary>
    /// Non-generic base that fixes the view-for-user-control types to RfiLogFilterModel and
    /// RfiLogFilter.
    /// </summary>
    public class RfiLogFilterBase : Windows.ViewForUserControl<RfiLogFilterModel, RfiLogFilter> { }

    public partial class RfiLogFilter : IDetailDrawer, IViewWithOnDemandImageDeployerContainer
    {
        public DordeTor.Ui.DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public IOnDemandImageDeployerContainer DeployerContainerViewModel => ViewModel;

        public RfiLogFilter(RfiLogFilterModel viewModel, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> closeCommand)
        {
            this.InitializeComponent();
            this.ViewModel = viewModel;

            // Bindings are recreated on every activation and released through disposables on
            // deactivation.
            this.WhenActivated(disposables =>
            {
                // DataContext follows ViewModel so XAML bindings see the same model.
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.BindDetailDrawerBase(this.ViewModelBase, disposables);

                // Option lists and current selections flow only from view model to view here;
                // ClearAll drives the drawer's action button.
                this.OneWayBind(ViewModel, vm => vm.UserList, v => v.assigneeComboBox.BindableItemsSource).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.UserListWithoutUnassigned, v => v.createdByComboBox.BindableItemsSource).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.DateRangeViewModels, v => v.dueComboBox.ItemsSource).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.RfiStatusList, v => v.statusComboBox.BindableItemsSource).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SelectedCreators, v => v.createdByComboBox.SelectedItems).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SelectedAssignees, v => v.assigneeComboBox.SelectedItems).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SelectedStatus, v => v.statusComboBox.SelectedItems).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.ClearAll, v => v.detailDrawer.ActionButtonCommand).AddTo(disposables);

                // These four bindings are two-way: SentBefore maps to the end and SentAfter to the
                // start of the sent date range.
                this.Bind(ViewModel, vm => vm.DueDate, v => v.dueComboBox.SelectedItem).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.IsOverdue, v => v.overdueYesCheckBox.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SentBefore, v => v.sentDate.ViewModel.End).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SentAfter, v => v.sentDate.ViewModel.Start).AddTo(disposables);
            });

            // Close clicks only execute the supplied command; the drawer manager passes its
            // ToggleFilter.
            this.Drawer.CloseClicked += (sender, args) => closeCommand.SafeExecute();
            this.Drawer.CloseCompleted += (sender, args) =>
            {
                // The three multi-select combo boxes are disposed once the close completes, not
                // when close is clicked.
                assigneeComboBox.Dispose();
                createdByComboBox.Dispose();
                statusComboBox.Dispose();
            };
        }
    }
}
