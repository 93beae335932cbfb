/*
 * A WPF drawer view for filtering a task log by sheets, creators, states, types, assignees,
 * watchers, rooms, categories, lists, root cause, id and four date ranges. The constructor loads
 * the XAML, assigns the view model, shows the root cause section only when the project flag is on,
 * and disposes the multi-select combo boxes once the drawer finishes closing. On each activation,
 * ReactiveUI bindings link scalar fields and date ranges to the view model. A state watcher calls
 * OnViewModelUpdated to push list sources and selections into the combo boxes by hand.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DordeTor.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Ui.Converters;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers
{
    public partial class TaskLogFilter : TaskLogFilterBase, IDetailDrawer
    {
        public DetailDrawer Drawer => this.detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public TaskLogFilter(Project project, TaskLogFilterViewModel viewModel) : base()
        {
            // A local null value stops the control from inheriting its parent's DataContext until
            // the binding on ViewModel sets it during activation.
            DataContext = null;
            InitializeComponent();

            ViewModel = viewModel;

            // The private method is the activation block, so every binding it creates is disposed
            // on deactivation and rebuilt on the next activation.
            this.WhenActivated(this.WhenActivated);
            rootCauseContent.Visibility = project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.IssueRootCause).ToVisibility();

            // Disposal happens when closing completes rather than on deactivation, so these combo
            // boxes keep their state across activation cycles while the drawer is open.
            Drawer.CloseCompleted += (_, __) =>
            {
                sheetComboBox.Dispose();
                createdByComboBox.Dispose();
                statusComboBox.Dispose();
                stampDefinitionComboBox.Dispose();
                typeComboBox.Dispose();
                assigneesComboBox.Dispose();
                watchersComboBox.Dispose();
                locationComboBox.Dispose();
                taskListComboBox.Dispose();
            };
        }

        private void WhenActivated(CompositeDisposable disposables)
        {
            // OnViewModelUpdated runs on each view model state change until the activation's
            // disposables are released.
            ViewModel.AddStateWatcher(OnViewModelUpdated).AddTo(disposables);
            this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);
            this.BindDetailDrawerBase(ViewModelBase, disposables);

            this.Bind(ViewModel, vm => vm.CreatedAfter, v => v.createdDates.ViewModel.Start).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.CreatedBefore, v => v.createdDates.ViewModel.End).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.Id, v => v.idTextBox.Text, new StringToNullableIntConverter()).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.SelectedRootCause, v => v.rootCauseComboBox.BindableSelectedItem).AddTo(disposables);
            // The converter is not pure: it also assigns the combo box's ItemsSource and rewrites
            // the view model's selection.
            this.OneWayBind(ViewModel, vm => vm.RootCauses, v => v.rootCauseComboBox.ItemsSource, x => GetRootCauseItemsSource(x)).AddTo(disposables);
            
            // The combo box selects one range entry, and its Start and End then drive the range
            // picker below, which is shown only for the Custom type.
            this.Bind(ViewModel, vm => vm.SelectedClosedDate, v => v.closedDateComboBox.SelectedItem).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.SelectedClosedDate.Start, v => v.closedDateRangePicker.ViewModel.Start).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.SelectedClosedDate.End, v => v.closedDateRangePicker.ViewModel.End).DisposeWith(disposables);

            this.Bind(ViewModel, vm => vm.SelectedStartDate, v => v.startDateComboBox.SelectedItem).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.SelectedStartDate.Start, v => v.startDateRangePicker.ViewModel.Start).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.SelectedStartDate.End, v => v.startDateRangePicker.ViewModel.End).DisposeWith(disposables);

            this.Bind(ViewModel, vm => vm.SelectedDueDate, v => v.dueDateComboBox.SelectedItem).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.SelectedDueDate.Start, v => v.dueDateRangePicker.ViewModel.Start).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.SelectedDueDate.End, v => v.dueDateRangePicker.ViewModel.End).DisposeWith(disposables);
        }

        private void OnViewModelUpdated()
        {
            // State changes can arrive while no view model is assigned, and every line below
            // dereferences it.
            if (ViewModel == null)
            {
                return;
            }

            // Sources and selections are reassigned on every state change instead of being bound,
            // so the combo boxes always reflect the view model's latest collections.
            sheetComboBox.BindableItemsSource = ViewModel.SheetList;
            sheetComboBox.SelectedItems = ViewModel.SelectedSheets;

            createdByComboBox.BindableItemsSource = ViewModel.ReferencedAssigneeListWithoutUnassigned;
            createdByComboBox.SelectedItems = ViewModel.SelectedCreators;

            statusComboBox.BindableItemsSource = ViewModel.StatusList;
            statusComboBox.SelectedItems = ViewModel.SelectedStates;

            typeComboBox.BindableItemsSource = ViewModel.TypeList;
            typeComboBox.SelectedItems = ViewModel.SelectedTypes;

            assigneesComboBox.BindableItemsSource = ViewModel.ReferencedUserList;
            assigneesComboBox.SelectedItems = ViewModel.SelectedAssignees;

            watchersComboBox.BindableItemsSource = ViewModel.UserList;
            watchersComboBox.SelectedItems = ViewModel.SelectedWatchers;

            locationComboBox.BindableItemsSource = ViewModel.RoomList;
            locationComboBox.SelectedItems = ViewModel.SelectedRooms;

            stampDefinitionComboBox.BindableItemsSource = ViewModel.StampDefinitionList;
            stampDefinitionComboBox.SelectedItems = ViewModel.SelectedCategories;

            taskListComboBox.BindableItemsSource = ViewModel.TaskLists;
            taskListComboBox.SelectedItems = ViewModel.SelectedLists;

            closedDateComboBox.ItemsSource = ViewModel.ClosedDateRangeViewModels;
            // When nothing is selected, the null-conditional gives null, the comparison with
            // Custom is false, and the picker is hidden.
            closedDateRangePicker.Visibility = (ViewModel.SelectedClosedDate?.Type == DateRangeFilterType.Custom).ToVisibility();

            startDateComboBox.ItemsSource = ViewModel.StartDateRangeViewModels;
            startDateRangePicker.Visibility = (ViewModel.SelectedStartDate?.Type == DateRangeFilterType.Custom).ToVisibility();

            dueDateComboBox.ItemsSource = ViewModel.DueDateRangeViewModels;
            dueDateRangePicker.Visibility = (ViewModel.SelectedDueDate?.Type == DateRangeFilterType.Custom).ToVisibility();

            // The drawer's action button clears every filter through the view model.
            detailDrawer.ActionButtonCommand = ViewModel.ClearAll;
        }

        private IEnumerable GetRootCauseItemsSource(DerivedCollection<RootCauseViewModel> rootCauses)
        {
            // The selection is read before the source is replaced, because swapping ItemsSource
            // can reset the combo box's selected item.
            var savedSelectedRootCause = ViewModel.SelectedRootCause;
            // While this flag is true, the view model can tell that selection changes come from
            // the rebuild and not from the user.
            ViewModel.ResettingRootCauseItemsSource = true;
            rootCauseComboBox.ItemsSource = new ListCollectionView(rootCauses)
            {
                GroupDescriptions = 
                {
                    new PropertyGroupDescription("GroupInfo.Name")
                }
            };
            // The rebuilt list may hold new instances, so the old selection is matched by Uid. If
            // no item shares that Uid, FirstOrDefault returns null and the selection is cleared.
            ViewModel.SelectedRootCause = savedSelectedRootCause == null ? null : rootCauses.FirstOrDefault(x => x.Uid == savedSelectedRootCause.Uid);

            ViewModel.ResettingRootCauseItemsSource = false;
            // The same grouped view that was just assigned is returned, so the OneWayBind sets
            // ItemsSource to that object again.
            return rootCauseComboBox.ItemsSource;
        }
    }
}
