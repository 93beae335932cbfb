/*
 * Code-behind for the snapshot list screen. It creates the view model, shows its snapshots in a
 * list view and wires up the menu bar filter button, the detail drawer manager, a Copy context
 * menu with Ctrl+C, dragging files out of the list, Escape handling, navigation by uid and opening
 * a photo gallery. Selection flows one way: the list view's SelectionChanged handler writes
 * ViewModel.SelectedSnapshots, and the copy command, the drag-out logic and the gallery all read
 * from it. The constructor's order matters: controls exist only after InitializeComponent, most
 * later steps read ViewModel, and ResetDrawerManager writes to filterButton.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Snapshots.DetailDrawers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Records.Snapshots.Screens
{
    public partial class SnapshotList : SnapshotListBase, ITab, IViewWithOnDemandImageDeployerContainer, IScreenContainer
    {
        /// <summary>
        /// Replaced only through ResetDrawerManager, which closes and disposes the previous
        /// instance before building a new one.
        /// </summary>
        SnapshotListDrawerManager drawerManager;
        MenuBarButton filterButton;

        /// <summary>
        /// Both factories receive a lambda that builds the instance, and ShowPhotoGallery uses them
        /// each time a gallery opens.
        /// </summary>
        private readonly Constructor<SuspendablePhotoGallery> suspendablePhotoGalleryFactory;
        private readonly Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory;

        private readonly Project project;
        /// <summary>
        /// These properties forward to the screen control, so they are usable only after
        /// InitializeComponent has run.
        /// </summary>
        public ScreenMenuBar MenuBar => this.screenControl.MenuBar;
        public Panel DetailDrawerContainer => this.screenControl.DetailDrawerContainer;
        public IOnDemandImageDeployerContainer DeployerContainerViewModel => this.ViewModel;

        public SnapshotList(
            IContainerWindow window,
            Project project,
            IApplication? application = null,
            Func<SnapshotListViewModel>? viewModelFactory = null,
            Constructor<SnapshotListDrawerManager>? drawerManagerConstructor = null,
            Constructor<SuspendablePhotoGallery>? suspendablePhotoGalleryFactory = null,
            Constructor<PhotoGalleryViewModel>? photoGalleryViewModelFactory = null
            )
            : base(window, application)
        {
            this.project = project;
            this.suspendablePhotoGalleryFactory = suspendablePhotoGalleryFactory;
            this.photoGalleryViewModelFactory = photoGalleryViewModelFactory;

            // Must run first, because snapshotsListView, screenControl and emptySnapshots are read
            // from here on.
            this.InitializeComponent();

            // Handed to the drawer manager so drawers can clear the list selection without
            // touching the list view directly.
            var deselectAll = ReactiveCommandEx.Create(() =>
            {
                this.snapshotsListView.UnselectAll();
            });

            // The view model is registered in disposables and set as DataContext. Every later step
            // that reads ViewModel depends on this line running first.
            DataContext = ViewModel = viewModelFactory().AddTo(disposables);

            // The cast requires Snapshots to implement IList. A null Snapshots casts to null, so
            // the list view falls back to an empty list.
            snapshotsListView.ItemsSource = new ListCollectionView((System.Collections.IList)ViewModel.Snapshots ?? new List<Snapshot>());
            // Pushed once for the screen's lifetime, unlike the Ctrl+C binding, which is pushed
            // and removed on each activation.
            KeyBindings.Push(new InputBindingCollection {
                new InputBinding(ViewModel.DeleteSelectedSnapshots, new KeyGesture(Key.Delete))
            });

            // The filter button's badge follows the number of selected filters and its state
            // follows whether the filter is open. Its command is assigned later, in
            // ResetDrawerManager.
            filterButton = MenuBarButton.CreateFilter(
                this.WhenAnyValue(x => x.ViewModel.Filter.NumberOfSelectedFilters),
                this.WhenAnyValue(x => x.ViewModel.Filter.IsOpen)
            ).AddTo(disposables);
            MenuBar.Items = new[] {
                filterButton
            }.ToImmutableList();

            // Must come after filterButton is created, since ResetDrawerManager assigns
            // filterButton.Command.
            ResetDrawerManager(drawerManagerConstructor, deselectAll);

            snapshotsListView.SelectionChanged += SnapshotsListViewOnSelectionChanged;
            snapshotsListView.ItemConfirmed += SnapshotsListView_ItemConfirmed;

            // True only when at least one snapshot is selected and every resource is deployed. For
            // example, three selected with one not yet deployed gives false, and a null selection
            // also gives false because a null count is never greater than zero.
            var canCopy = this.WhenAnyValue(x => x.ViewModel.SelectedSnapshots)
                .Select(selected =>
                {
                    if (selected?.Count > 0)
                    {
                        var resources = ViewModel.GetResources(selected);
                        return resources.All(x => x.IsDeployed);
                    }

                    return false;
                });
            // Selection and deployment state are checked again at execution time, so no paths
            // reach the clipboard unless every resource is deployed when the command runs.
            var copyCommand = ReactiveCommandEx.Create(canCopy, () =>
            {
                var selected = ViewModel.SelectedSnapshots;
                if (selected?.Count > 0)
                {
                    var resources = ViewModel.GetResources(selected);
                    var isDeployed = resources.All(x => x.IsDeployed);

                    if (isDeployed)
                    {
                        var deployPaths = resources.Select(x => x.DeployPath).ToArray();
                        ClipboardFileUtils.CopyFilesToClipboard(deployPaths);
                    }
                }
            });
            snapshotsListView.ContextMenu = new DordeTor.Ui.ContextMenu();
            snapshotsListView.ContextMenu.Items.Add(new MenuItem { Header = DordeTor.Localization.Resources.Copy, Command = copyCommand });

            // Built once, then pushed on each activation and removed in that activation's
            // disposal.
            var snapshotsKeybindings = new InputBindingCollection(new InputBinding[] {
                new InputBinding(copyCommand, new KeyGesture(Key.C, ModifierKeys.Control))
            });

            MenuBar.PlaceholderSearchText = DordeTor.Localization.Resources.CueTextSnapshotSearch;

            // Everything registered here lives only while the view is active and is disposed on
            // deactivation.
            this.WhenActivated(_disposables =>
            {
                this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(_disposables);

                this.KeyBindings.Push(snapshotsKeybindings);
                _disposables.Add(() =>
                {
                    this.KeyBindings.Remove(snapshotsKeybindings);
                });

                // Two-way binding, so typing in the menu bar search box updates the view model's
                // filter text.
                this.Bind(ViewModel, vm => vm.Filter.SearchText, v => v.MenuBar.SearchText).AddTo(_disposables);

                this.OneWayBind(ViewModel, vm => vm.ShowEmptyState, v => v.emptySnapshots.Visibility).AddTo(_disposables);

                // Both locals are captured by the subscriptions below and shared between them, and
                // they start fresh on each activation.
                var mouseDownPosition = new Point(0, 0);
                MouseEventArgs? lastMouseMove = null;
                snapshotsListView.Events()
                    .PreviewMouseDown
                    .Subscribe(e =>
                    {
                        mouseDownPosition = e.GetPosition(null);
                    }).AddTo(_disposables);

                // Every move, enter or leave event is turned into one bool that says whether a
                // drag-out is in progress.
                var isDraggingOutChanges = Observable.Merge(
                        snapshotsListView.Events().MouseMove.Do(e => lastMouseMove = e),
                        snapshotsListView.Events().MouseEnter,
                        snapshotsListView.Events().MouseLeave
                    )
                    .Select(mouseArgs =>
                    {
                        // The listViewItem found by walking up from the event's source is null
                        // when the pointer is not over an item.
                        var originalSource = (DependencyObject) mouseArgs.OriginalSource;
                        var listViewItem = originalSource.FindAncestorOrSelf<System.Windows.Controls.ListViewItem>();

                        var startedOnSelectedItem =
                            // started with a left mouse button drag or a stylus left button drag
                            (mouseArgs.LeftButton == MouseButtonState.Pressed ||
                             (mouseArgs.StylusDevice?.StylusButtons?.FirstOrDefault())?.StylusButtonState ==
                             StylusButtonState.Down) && listViewItem != null && listViewItem.IsSelected;

                        return new {mouseArgs, startedOnSelectedItem};
                    }).Select(args =>
                    {
                        // Worked example: pressing at (100,100) and moving to (104,110) gives diff
                        // (-4,-10). With a horizontal minimum of 4, |-4| > 4 fails, so there is no
                        // drag even though the vertical move is large. Both axes must exceed their
                        // minimums.
                        var isDraggingOut = false;
                        if (args.startedOnSelectedItem && lastMouseMove != null)
                        {
                            var currentPosition = lastMouseMove.GetPosition(null);
                            var diff = mouseDownPosition - currentPosition;

                            // Reads lastMouseMove instead of the current event, so enter and leave
                            // events are judged by the most recent move's position and button
                            // state.
                            isDraggingOut =
                                (lastMouseMove.LeftButton == MouseButtonState.Pressed ||
                                 (lastMouseMove.StylusDevice?.StylusButtons?.FirstOrDefault())?.StylusButtonState ==
                                 StylusButtonState.Down) &&
                                Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance &&
                                Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance;
                        }

                        return args.startedOnSelectedItem && isDraggingOut;
                    });

                // DistinctUntilChanged starts a drag only on a false-to-true change, not on every
                // mouse move while dragging.
                isDraggingOutChanges.DistinctUntilChanged().Subscribe(isDraggingOut =>
                {
                    if (isDraggingOut)
                    {
                        var selected = ViewModel.SelectedSnapshots;
                        if (selected?.Count > 0)
                        {
                            var resources = ViewModel.GetResources(selected);
                            var isDeployed = resources.All(x => x.IsDeployed);

                            // The drag starts only when every selected resource is deployed, which
                            // matches the copy command's rule.
                            if (isDeployed)
                            {
                                var deployPaths = resources.Select(x => x.DeployPath).ToArray();
                                ClipboardFileUtils.BeginDragDrop(snapshotsListView, deployPaths);
                            }
                        }
                    }
                }).AddTo(_disposables);
            });
        }

        /// <summary>
        /// Escape first clears any selection and returns true to mark the key handled. With nothing
        /// selected it returns false so the key can be handled elsewhere.
        /// </summary>
        public override Task<bool> HandleEscapeKey()
        {
            if (snapshotsListView.SelectedItems.Count > 0)
            {
                snapshotsListView.UnselectAll();
                return Task.FromResult(true);
            }
            return Task.FromResult(false);
        }

        public async Task NavigateToSnapshot(string snapshotUid)
        {
            // Waits for a non-null ViewModel, looks the snapshot up by uid, then waits until the
            // list view can scroll it into view. Only the first result is taken.
            var task = this.WhenAnyValue(v => v.ViewModel)
                .Except(null)
                .Select(vm => vm.Project?.GetSnapshotByUid(snapshotUid))
                .SelectMany(async snapshot => await this.snapshotsListView.ScrollIntoViewWhenReady(snapshot, true))
                .FirstAsync();
                
            var success = await task;
            
            // A false result from the scroll is turned into ProjectItemNotFoundException, naming
            // the uid that was asked for.
            if (!success)
            {
                throw new ProjectItemNotFoundException("Snapshot", snapshotUid);    
            }
        }

        /// <summary>
        /// Opens the gallery only when the confirmed item is the currently selected snapshot,
        /// compared by Uid.
        /// </summary>
        void SnapshotsListView_ItemConfirmed(object sender, DordeTor.Ui.ListViewItem e)
        {
            if (e?.DataContext is Snapshot snapshot)
            {
                if(snapshot.Uid == (this.snapshotsListView.SelectedItem as Snapshot)?.Uid)
                {
                    ShowPhotoGallery();
                }
            }
        }

        void SnapshotsListViewOnSelectionChanged(object sender, SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // Replaces the whole selection with an immutable copy, which triggers the WhenAnyValue
            // observers such as canCopy.
            ViewModel.SelectedSnapshots = snapshotsListView.SelectedItems.Cast<Snapshot>().ToImmutableList();
        }

        private void ResetDrawerManager(Constructor<SnapshotListDrawerManager>? constructor, ReactiveCommand<Unit, Unit> deselectAllItems)
        {
            // The old manager is closed without animation before being disposed, so no drawer
            // stays open while its manager is replaced.
            this.drawerManager?.CloseAllNoAnimation();
            this.drawerManager?.Dispose();
            this.drawerManager = constructor(_ => 
                    new SnapshotListDrawerManager(
                        this.DetailDrawerContainer,
                        this.ViewModel,
                        deselectAllItems,
                        this.ShowPhotoGallery,
                        this.Window
                    )
                );
            
            // The filter button is re-pointed at the new manager, so the toggle never targets a
            // disposed one.
            this.filterButton.Command = drawerManager.ToggleFilter;
        }

        /// <summary>
        /// When more than one snapshot is selected, the gallery holds only those snapshots and
        /// starts at 0. Otherwise it holds all snapshots and starts at the selected one. For
        /// example, with Snapshots [A,B,C] and selection [B], it holds three items and startIndex
        /// is 1. With selection [A,C], it holds [A,C] and startIndex is 0.
        /// </summary>
        public void ShowPhotoGallery()
        {
            ObservableCollection<PhotoItemViewModel> snapshotCollection;
            var startIndex = 0;
            
            var selectedSnapshotsArray = ViewModel.SelectedSnapshots.ToArray();
            if (selectedSnapshotsArray.Length > 1)
            {
                // in this case, start with selected snapshots only
                snapshotCollection = 
                    new ObservableCollection<PhotoItemViewModel>(
                        selectedSnapshotsArray.Select(ToPhotoItemViewModel)
                );
            }
            else
            {
                // in this case, start with all snapshots and select active index to currently selected snapshot
                var snapshotsArray = ViewModel.Snapshots.ToArray();
                snapshotCollection = 
                    new ObservableCollection<PhotoItemViewModel>(
                        snapshotsArray.Select(ToPhotoItemViewModel)
                    );
                startIndex = Array.IndexOf(
                    snapshotsArray,
                    selectedSnapshotsArray.First()
                );
            }

            // An empty collection is logged and the method returns before any gallery is built or
            // event is fired.
            if (snapshotCollection.Any())
            {
                Logger.LogInfo("Launching image gallery for snapshot: " + snapshotCollection[startIndex].ImageItem.Uid + ", collection of snapshots: " + string.Join(", ", snapshotCollection.Select(x => x.ImageItem.Uid)));
            }
            else
            {
                Logger.LogInfo("Not Launching image gallery for snapshots because no snapshots are selected");
                return;
            }

            // The gallery is opened read-only for snapshots, with delete, edit and tags disabled.
            var photoGalleryViewModel = this.photoGalleryViewModelFactory(_ =>
                new PhotoGalleryViewModel(
                    snapshotCollection,
                    startIndex,
                    ApplicationArea.SnapshotList,
                    preventDeleteMode: true,
                    preventEditMode: true,
                    preventTags: true,
                    project: this.project
                )
            );

            // The gallery is pushed as a new screen on the window, on top of this list.
            this.Window.PushScreen(this.suspendablePhotoGalleryFactory(_ => new SuspendablePhotoGallery(
                photoGalleryViewModel,
                ApplicationArea.SnapshotList,
                null
            )));

            // Records a view of the item the gallery opens on, tagged with the snapshot list area.
            application.Events.EntityViewed.Fire(snapshotCollection[startIndex].ImageItem as IProjectObject, ApplicationArea.SnapshotList, action: NavigationAction.Open);
        }

        /// <summary>
        /// Each snapshot maps to a photo item that uses its thumbnail and full resource, and the
        /// application's download manager fetches the images.
        /// </summary>
        private PhotoItemViewModel ToPhotoItemViewModel(Snapshot snapshot) =>
            new PhotoItemViewModel(
                snapshot,
                snapshot.ThumbnailResource,
                snapshot.Resource,
                this.application.SyncDownloadManager.DownloadManager,
                this.application
            );

        /// <summary>
        /// The tab lifecycle callbacks need no handling on this screen.
        /// </summary>
        void ITab.Shown()
        {
        }

        void ITab.Hidden()
        {
        }

        void ITab.Reselected()
        {
        }

        /// <summary>
        /// Forwards to the menu bar, which is bound two-way to the filter's search text while the
        /// view is active.
        /// </summary>
        public override void OpenSearch(string? searchText = null)
        {
            MenuBar.SetSearch(searchText);
        }
    }
}
