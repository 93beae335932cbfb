/*
 * Code-behind for a detail drawer that lists sheet filters as toggle buttons and turns each newly
 * checked filter into a sheet-filter event. While the view is active, the constructor binds the
 * view model's tags, version sets, selected version set and clear-all command. Outside activation,
 * it relays the drawer's open and close completion as events. The check handler reads the toggled
 * FilterModel and computes one mask from all selected filter types. It then fires the event that
 * matches the item's type and asks the view model to recompute tags.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Markup;
using DordeTor.DetailDrawers;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetFinder;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetFinder.DetailDrawers
{
    public class GridViewFilterBase : ViewForUserControl<ISheetFinderFilterViewModel, GridViewFilter> { }
    public partial class GridViewFilter : GridViewFilterBase, IDetailDrawer
    {
        public DetailDrawer Drawer => detailDrawer;
        /// <summary>
        /// The cast throws InvalidCastException unless the supplied view model also derives from
        /// DetailDrawerViewModelBase, which the drawer base binding below depends on.
        /// </summary>
        public DetailDrawerViewModelBase ViewModelBase => (DetailDrawerViewModelBase) ViewModel;
        /// <summary>
        /// Set while the check handler runs, so any Checked event raised during that time,
        /// including one caused by work inside ComputeTags, returns at once.
        /// </summary>
        bool processingCheck = false;

        public GridViewFilter (ISheetFinderFilterViewModel viewModel)
        {
            InitializeComponent();

            ViewModel = viewModel;

            // These bindings are created on each activation and disposed through disposables when
            // the view deactivates.
            this.WhenActivated(disposables =>
            {
                // bindings
                this.WhenAnyValue(v => v.ViewModel)
                    .BindTo(this, x => x.DataContext)
                    .AddTo(disposables);

                this.BindDetailDrawerBase(ViewModelBase, disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.Tags, v => v.tagsList.ItemsSource)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.ClearAll, v => v.detailDrawer.ActionButtonCommand)
                    .AddTo(disposables);

                this
                    .OneWayBind(ViewModel, vm => vm.VersionSets, cb => cb.versionsComboBox.ItemsSource)
                    .AddTo(disposables);

                // extremely weird - for whatever reason, if you use .OneWayBind to bind the
                // SelectedVersionSet, the ComboBox works, but grabbing the SelectedValue from 
                // the ComboBox returns null. 
                this.Bind(ViewModel, vm => vm.SelectedVersionSet, cb => cb.versionsComboBox.SelectedItem)
                    .AddTo(disposables);
            }); // end WhenActivated


            // These handlers capture the constructor's viewModel argument, not the ViewModel
            // property, and are attached once, outside activation.
            detailDrawer.OpenCompleted += (sender, args) => { viewModel.Events.Filters.Sheet.Opened.Fire(); };

            detailDrawer.CloseCompleted += (sender, args) => { viewModel.Events.Filters.Sheet.Closed.Fire(); };
        }

        [SuppressMessage("ReSharper", "SwitchStatementMissingSomeCases")]
        [SuppressMessage("ReSharper", "SwitchStatementHandlesSomeKnownEnumValuesWithDefault")]
        private void TagToggleButton_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Events from buttons that are not visible are ignored.
            if (!((Control) sender).IsVisible || processingCheck)
            {
                return;
            }

            processingCheck = true;

            var item = (FilterModel) ((Control) sender).DataContext;
            var isSelected = item.IsSelected;
            // Unchecking fires no filter event; only ComputeTags below runs.
            if (isSelected)
            {
                // Distinct keeps each type once, so two selected tags plus one annotation filter
                // add the Tag value once and the Annotation value once; the sum is cast back to a
                // single SheetFilterTypes.
                var mask = (SheetFilterTypes) ViewModel.Tags.Where(x => x.IsSelected)
                            .Select(x => x.FilterType)
                            .Distinct()
                            .Select(x => (int) x)
                            .Sum();

                switch (item.FilterType)
                {
                    case SheetFilterTypes.Tag:
                        // A tag filter passes only the toggled tag's value, not every selected
                        // tag.
                        ViewModel.Events.Filters
                            .Sheet.Filtered
                            .On(x => x.Tags)
                            .Fire(new[] {(string) item.Value}, item.FilterType, mask);
                        break;

                    case SheetFilterTypes.Annotation:
                        ViewModel.Events.Filters
                            .Sheet.Filtered
                            .On(x => x.HasPersonalAnnotations)
                            .Fire(true, item.FilterType, mask);
                        break;

                    case SheetFilterTypes.MasterAnnotation:
                        ViewModel.Events.Filters
                            .Sheet.Filtered
                            .On(x => x.HasMasterAnnotations)
                            .Fire(true, item.FilterType, mask);
                        break;

                    case SheetFilterTypes.Recent:
                        // The Recent filter builds its arguments directly with no list item,
                        // passing the earliest LastViewed among the project's recent history sets
                        // as the single value.
                        var args = new FilteredEventArgs<ISheetListItem, SheetFilterTypes, DateTime?>(
                            null,
                            new[] {ViewModel.Project.RecentHistorySets.Min(x => x.Current.LastViewed)},
                            item.FilterType, mask
                        );

                        ViewModel.Events.Filters.Sheet.Filtered.Fire(args);
                        break;

                }
            }

            // Runs for both checked and unchecked items.
            ViewModel.ComputeTags();

            processingCheck = false;
        }
    }
}
