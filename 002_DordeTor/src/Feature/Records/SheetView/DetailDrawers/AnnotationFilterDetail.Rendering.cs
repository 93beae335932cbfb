/*
 * Wires the annotation filter drawer to its view model each time the view activates. The drawer's
 * action button runs the view model's clear-filters command, and stamp types fill a presenter
 * whose expander shows only when at least one exists. A region is disabled while the
 * hide-everything filter is active. The stamp-type expander's open state is restored from saved
 * settings and written back on every toggle.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using DordeTor.DetailDrawers;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using RoutedEventArgs = System.Windows.RoutedEventArgs;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public class AnnotationFilterDetailBase : DordeTor.Windows.ViewForUserControl<AnnotationFilterDetailViewModel, AnnotationFilterDetail>
    {
    }

    public partial class AnnotationFilterDetail : IDetailDrawer
    {
        private readonly DordeTorSettings settings;

        public DetailDrawer Drawer => detailDrawer;
        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public AnnotationFilterDetail(AnnotationFilterDetailViewModel viewModel)
        {
            DataContext = ViewModel = viewModel;

            InitializeComponent();

            settings = DordeTorSettings.Default;
            this.WhenActivated(StartRendering);
        }

        private void StartRendering(CompositeDisposable disposables)
        {
            this.BindDetailDrawerBase(ViewModelBase, disposables);

            // The drawer passes this value with every action button press, so the clear command
            // can tell that the clear came from the drawer.
            detailDrawer.ActionButtonCommandParameter = AnnotationFilterClearSource.Drawer;
            this.OneWayBind(ViewModel,
                vm => vm.ClearFilters,
                v => v.detailDrawer.ActionButtonCommand)
                .AddTo(disposables);
            this.OneWayBind(ViewModel,
                vm => vm.StampTypes,
                v => v.stampTypePresenter.ItemsSource)
                .AddTo(disposables);
            // Example: a count of 0 gives Collapsed, so an empty expander is hidden; a count of 3
            // gives Visible.
            this.OneWayBind(ViewModel,
                vm => vm.StampTypes.Count,
                v => v.stampTypeExpander.Visibility,
                count => count > 0 ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed)
                .AddTo(disposables);
            // Inverted, so the controls inside stay enabled only while hide-everything is off.
            this.OneWayBind(ViewModel,
                vm => vm.Filters.HideEverything.IsActive,
                v => v.disabledWhenEverythingHidden.IsEnabled,
                active => !active)
                .AddTo(disposables);

            // This is a one-time assignment, not a binding, so it keeps the collection instance
            // that existed at activation.
            colorFilters.ItemsSource = ViewModel.Filters.ColorFilters;

            // Restored before the handlers are attached, so setting the saved state does not
            // trigger a save of its own.
            stampTypeExpander.IsExpanded = settings.StampTypeFilterExpanded;
            stampTypeExpander.Expanded += ExpanderStateChanged;
            stampTypeExpander.Collapsed += ExpanderStateChanged;
        }

        /// <summary>
        /// Handles both Expanded and Collapsed and saves straight away, so the state survives even
        /// if the drawer is not closed normally.
        /// </summary>
        private void ExpanderStateChanged(object sender, RoutedEventArgs args)
        {
            settings.StampTypeFilterExpanded = stampTypeExpander.IsExpanded;
            settings.Save();
        }
    }
}
