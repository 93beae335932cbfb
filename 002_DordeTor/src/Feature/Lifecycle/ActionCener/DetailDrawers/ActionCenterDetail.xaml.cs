/*
 * Shows the action center drawer. The user events are listed through a collection view grouped by
 * seen state, an empty-state element is kept in sync through a state watcher, and a click on the
 * control closes the drawer while it is open. All bindings are made on activation and released on
 * deactivation.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Lifecycle.ActionCenter;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using System;
using System.Collections;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace DordeTor.Feature.Lifecycle.ActionCener.DetailDrawers
{
    /// <summary>
    /// Interaction logic for ActionCenterDetail.xaml
    /// </summary>
    public partial class ActionCenterDetail : IDetailDrawer
    {
        public DetailDrawer Drawer { get => detailDrawer; }

        public DetailDrawerViewModelBase ViewModelBase { get => ViewModel; }

        public IContainerWindow Window { get; }

        public ActionCenterDetail(IContainerWindow window, ActionCenterDetailViewModel viewModel)
        {
            Window = window;
            InitializeComponent();
            ViewModel = viewModel;

            this.WhenActivated(disposables =>
            {
                this.BindDetailDrawerBase(ViewModel, disposables);
                SetupUserEvents().DisposeWith(disposables);
                this.WhenAnyValue(x => x.Drawer.IsOpen)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(isOpen =>
                    {
                        // A null background is not hit-testable in WPF, so the drawer's empty area
                        // catches mouse clicks, and OnMouseUp can close it, only while it is open.
                        Background = isOpen ? Brushes.Transparent : null;
                    })
                    .DisposeWith(disposables);
            });
        }

        private IDisposable SetupUserEvents()
        {
            var disposables = new CompositeDisposable();

            var groupDescription = new PropertyGroupDescription(nameof(UserEvent.SeenByUser));
            // Falls back to an empty array when there is no view model or event list. Live
            // grouping lets the view regroup items as their SeenByUser values change.
            var seenEntries = new ListCollectionView((IList)ViewModel?.UserEvents ?? Array.Empty<UserEvent>())
            {
                GroupDescriptions = { groupDescription },
                IsLiveGrouping = true
            };

            notificationsList.ItemsSource = seenEntries;

            // Each change to the event list reruns UpdateEmptyState. The watcher is released with
            // the activation's disposables.
            ViewModel?.UserEvents?.AddStateWatcher(UpdateEmptyState).DisposeWith(disposables);
            return disposables;
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            if (ViewModel.IsOpen)
            {
                ViewModel.IsOpen = false;
                // Marking the event handled keeps the click from also reaching ancestor handlers.
                e.Handled = true;
            }

            base.OnMouseUp(e);
        }

        private void UpdateEmptyState()
        {
            // The empty-state element is visible only when the list has no events.
            emptyState.Visibility = ViewModel.UserEvents.Any().ToVisibilityInverted();
        }
    }
}
