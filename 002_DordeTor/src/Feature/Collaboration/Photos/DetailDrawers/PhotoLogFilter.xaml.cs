/*
 * Builds the photo-log filter drawer. The constructor adds a tags control made from the view
 * model's tags view model. On each activation it wires two-way bindings for the taken-on and
 * added-on checkboxes, the date range and the tag operator checkbox, and one-way bindings that
 * feed the user, sheet and media-type lists and their selections into multi-select combo boxes. A
 * state watcher calls OnViewModelUpdated to refresh the date choices and to show the range picker
 * only for a custom range. When the drawer finishes closing, the three combo boxes are disposed.
 */
using DynamicData.Binding;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos.Controls;
using DordeTor.Feature.Records.ProjectList;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System;
using System.Reactive.Disposables;
using System.Windows.Controls;
using SheetViewModel = DordeTor.Library.Feature.Records.ProjectList.SheetViewModel;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    public partial class PhotoLogFilter : PhotoLogFilterBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public PhotoLogFilter(PhotoLogFilterViewModel viewModel)
        {
            InitializeComponent();

            // Set before activation so XAML bindings resolve at once; the WhenAnyValue binding
            // below keeps DataContext following any later ViewModel change.
            DataContext = ViewModel = viewModel;
            // Created once in the constructor, outside WhenActivated, so repeated activations do
            // not add another copy to the container.
            var photoTagsControl = new PhotoTagsControl(ViewModel.PhotoTagsControlViewModel);
            PhotoTagsContainer.Children.Add(photoTagsControl);
            // Everything added to disposables is torn down on deactivation and built again on the
            // next activation.
            this.WhenActivated(disposables =>
            {
                ViewModel.AddStateWatcher(OnViewModelUpdated).AddTo(disposables);

                this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);

                this.BindDetailDrawerBase(ViewModelBase, disposables);
                this.Bind(ViewModel, vm => vm.UseTakenOnDate, v => v.chkTakenOn.IsChecked).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.UseAddedOnDate, v => v.chkAddedOn.IsChecked).AddTo(disposables);

                this.Bind(ViewModel, vm => vm.DateRange, v => v.dateComboBox.SelectedItem).AddTo(disposables);
                // The combo box selects the DateRange object, and the picker's Start and End bind
                // to that object's own Start and End, so picker edits write into whichever range
                // is currently selected.
                this.Bind(ViewModel, vm => vm.DateRange.Start, v => v.dateRangePicker.ViewModel.Start).AddTo(disposables);
                this.Bind(ViewModel, vm => vm.DateRange.End, v => v.dateRangePicker.ViewModel.End).AddTo(disposables);

                this.Bind(ViewModel, vm => vm.PhotoTagsAndOperator, v => v.tagAndOperationCheckBox.IsChecked).AddTo(disposables);

                // The drawer's action button runs the view model's clear-all command.
                this.OneWayBind(ViewModel, vm => vm.ClearAll, v => v.detailDrawer.ActionButtonCommand).AddTo(disposables);

                // One-way only: lists and selections flow from the view model into the combo box,
                // and these bindings do not write combo-box selection changes back.
                this.OneWayBind(ViewModel, vm => vm.UserList, view => view.createdByComboBox.BindableItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SelectedUsers, view => view.createdByComboBox.SelectedItems)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SheetList, view => view.sheetComboBox.BindableItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SelectedSheets, view => view.sheetComboBox.SelectedItems)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.MediaTypeList, view => view.mediaTypeComboBox.BindableItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.SelectedMediaTypes, view => view.mediaTypeComboBox.SelectedItems)
                    .AddTo(disposables);
            });

            // Subscribed once in the constructor, not per activation, so it runs on every
            // CloseCompleted rather than on deactivation.
            Drawer.CloseCompleted += (_, __) =>
            {
                sheetComboBox.Dispose();
                createdByComboBox.Dispose();
                mediaTypeComboBox.Dispose();
            };
        }

        private void OnViewModelUpdated()
        {
            // The watcher can fire when ViewModel is not set, and the lines below would then
            // throw.
            if (ViewModel is null)
                return;
            dateComboBox.ItemsSource = ViewModel.DateRangeViewModels;
            // A null DateRange makes the comparison false, as does any non-custom type, so only a
            // Custom range gives ToVisibility a true value.
            dateRangePicker.Visibility = (ViewModel.DateRange?.Type == DateRangeFilterType.Custom).ToVisibility();
        }
    }
}
