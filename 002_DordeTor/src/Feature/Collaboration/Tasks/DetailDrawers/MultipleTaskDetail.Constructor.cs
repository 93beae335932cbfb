/*
 * Edits several selected tasks at once by connecting a MultipleTaskDetailViewModel to the drawer's
 * combo boxes, text boxes, date pickers and checkboxes. The constructor sets the save button and
 * root cause visibility straight away. All bindings, subscriptions and the event handler are
 * created on activation and added to that activation's disposables, so they are torn down on
 * deactivation. The root cause list is rebuilt as a grouped view whenever the view model's root
 * cause collection changes. A toast is shown whenever the view model raises TasksUpdated.
 */
using System;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Ui;
using ReactiveUI;
using DordeTor.Localization;
using DordeTor.Library.Utils;
using System.Reactive.Linq;
using System.Reactive;
using System.Linq;
using DordeTor.Ui.Toasts;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Utils;
using DordeTor.Utils.Toasts;
using System.Diagnostics.CodeAnalysis;
using DordeTor.Utils.Collections;
using System.Windows.Data;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers
{
    public partial class MultipleTaskDetail : MultipleTaskDetailBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public MultipleTaskDetail(MultipleTaskDetailViewModel viewModel, IToastManager toastManager)
        {
            InitializeComponent();

            ViewModel = viewModel;
            Drawer.ActionButtonText = Localization.Resources.SaveChanges;
            // The drawer's action button runs the view model's Save command directly, so enabling
            // and execution follow that command.
            Drawer.ActionButtonCommand = ViewModel.Save;

            // Root cause visibility is set once here, from the project's feature flag, outside the
            // activation block, so it is not refreshed on later activations.
            rootCauseContent.Visibility = ViewModel.Project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.IssueRootCause).ToVisibility();

            this.WhenActivated(disposables =>
            {
                // Setting DataContext to the view model lets bindings declared in markup resolve
                // against the same view model as these code bindings.
                this.WhenAnyValue(v => v.ViewModel).BindTo(this, v => v.DataContext).AddTo(disposables);
                this.BindDetailDrawerBase(ViewModelBase, disposables);

                this.OneWayBind(ViewModel, vm => vm.SelectedTasksText, v => v.Drawer.Title)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.StatusList, v => v.statusComboBox.ItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.TaskLists, v => v.listComboBox.ItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.RoomList, v => v.roomComboBox.ItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.StampDefinitionList, v => v.stampComboBox.ItemsSource)
                    .AddTo(disposables);
                // Assignees and watchers use the controls' BindableItemsSource, and watchers draw
                // from a list without the unassigned entry.
                this.OneWayBind(ViewModel, vm => vm.UserList, v => v.assigneesComboBox.BindableItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.UserListWithoutUnassigned, v => v.watchersComboBox.BindableItemsSource)
                    .AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SelectedCategory, v => v.stampComboBox.SelectedItem).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedTitle, v => v.taskTitleTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedDescription, v => v.descriptionTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedStatus, v => v.statusComboBox.SelectedItem).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedList, v => v.listComboBox.SelectedItem).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.StartDate, v => v.startDateDatePicker.SelectedDate).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.DueDate, v => v.dueDateDatePicker.SelectedDate).AddTo(disposables);
                // Selected assignees and watchers flow only from view model to control here;
                // nothing in this binding writes control changes back.
                this.OneWayBind(ViewModel, vm => vm.SelectedAssignees, v => v.assigneesComboBox.SelectedItems).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.UnderAssigneeLimit, v => v.assigneesComboBox.CanAddItems).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SelectedWatchers, v => v.watchersComboBox.SelectedItems).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.StopWatchingIsSelected, v => v.stopWatchingCheckBox.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedRoom, v => v.roomComboBox.SelectedItem).AddTo(disposables);
                // The room combo binds both SelectedItem and Text, so typed text reaches
                // NewRoomValue separately from the chosen room.
                this.Bind(ViewModel, vm => vm.NewRoomValue, v => v.roomComboBox.Text).AddTo(disposables);

                this.Bind(ViewModel, vm => vm.CostImpact.Text, v => v.costTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.CostImpact.HasValue, v => v.hasCostImpactCheckbox.IsChecked).AddTo(disposables);

                this.Bind(ViewModel, vm => vm.ScheduleImpact.Text, v => v.scheduleTextBox.Text).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.ScheduleImpact.HasValue, v => v.hasScheduleImpactCheckbox.IsChecked).AddTo(disposables);

                // The converter inverts the flag: while SaveExecuting is true, the whole drawer's
                // IsEnabled is false, blocking edits during a save.
                this.OneWayBind(ViewModel, vm => vm.SaveExecuting, v => v.detailDrawer.IsEnabled, isEnabled => !isEnabled).AddTo(disposables);

                this.Bind(ViewModel, vm => vm.SelectedRootCause, v => v.rootCauseComboBox.SelectedItem).AddTo(disposables);

                // StartWith fills the root cause combo once at activation, before any change to
                // the collection arrives.
                ViewModel.RootCauses.Changed().StartWith(Unit.Default).Subscribe(_ => SetRootCauseItemsSource()).AddTo(disposables);

                // A warning flag shows while too many tasks are selected and is hidden again as
                // soon as the value turns false.
                this.WhenAnyValue(v => v.ViewModel.HasTooManyTasksSelected)
                    .Subscribe(
                        tooMany => {
                            if (tooMany)
                            {
                                Drawer.ShowFlag(new DrawerFlag(Localization.Resources.WarningEditManyIssues, DrawerFlag.FlagTypes.Warning));
                            }
                            else
                            {
                                Drawer.HideFlag();
                            }
                        }
                    )
                    .AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.TypeList, vm => vm.typeComboBox.ItemsSource)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedType, vm => vm.typeComboBox.SelectedItem)
                    .AddTo(disposables);

                // A named local function lets the exact same handler be removed on deactivation;
                // without the removal, each activation would add another handler and show
                // duplicate toasts.
                void showToast(MultipleTaskEditEventArgs args)
                {
                    toastManager.MultipleTasksUpdated(args.TasksUpdated, args.NewListName);
                }
                ViewModel.TasksUpdated += showToast;
                disposables.Add(() => ViewModel.TasksUpdated -= showToast);

                this.OneWayBind(ViewModel, vm => vm.SheetList, v => v.sheetComboBox.ItemsSource)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.PotentialSheet, v => v.sheetComboBox.Text)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.SelectedSheet, v => v.sheetComboBox.BindableSelectedItem)
                    .AddTo(disposables);
                this.Bind(ViewModel, vm => vm.IsEditSheetAssociationAllowed, v => v.sheetComboBox.IsEnabled)
                    .AddTo(disposables);

                this.WhenAnyValue(v => v.ViewModel.IsEditSheetAssociationAllowed)
                    .Subscribe(updateAllowed => {
                        // The tooltip is empty when sheet edits are allowed, and otherwise
                        // explains why the disabled sheet combo cannot be changed; the null check
                        // skips it when the container is absent.
                        if (sheetComboContent!=null)
                            sheetComboContent.ToolTip = updateAllowed ? "" : Localization.Resources.UnableToModifyStamps;
                    })
                    .AddTo(disposables);

            });
        }

        /// <summary>
        /// Replaces the root cause combo's items with a view grouped by group name, then restores
        /// the previously selected root cause by Uid.
        /// </summary>
        private void SetRootCauseItemsSource()
        {
            // The selection is saved first because assigning a new ItemsSource can reset the
            // combo's selection, which the two-way binding would write back into
            // SelectedRootCause.
            RootCauseViewModel savedSelectedRootCause = ViewModel.SelectedRootCause;
            // The flag stays raised through both the swap and the restore, and is lowered only
            // after the selection has been put back.
            ViewModel.ResettingRootCauseItemsSource = true;
            // The grouping key is the property path GroupInfo.Name on each root cause item, so
            // items sharing that name appear under one header.
            rootCauseComboBox.ItemsSource = new ListCollectionView(ViewModel.RootCauses) { GroupDescriptions = { new PropertyGroupDescription("GroupInfo.Name") } };
            // Matching is by Uid rather than by reference, so an item rebuilt with the same Uid is
            // reselected. For example, a saved root cause with Uid 7 is reselected if any new item
            // has Uid 7. If none does, the selection becomes null.
            ViewModel.SelectedRootCause = savedSelectedRootCause is null ? null : ViewModel.RootCauses.FirstOrDefault(x => x.Uid == savedSelectedRootCause.Uid);
            ViewModel.ResettingRootCauseItemsSource = false;
        }
    }
}
