/*
 * Shows a project's photos in a list tab and a map tab, either hosted as a tab or pushed as its
 * own full-screen screen. The constructor connects view-model properties to the controls, builds
 * the filter and share menu buttons, and attaches event handlers; their removal is queued in
 * disposables so that disposing the screen undoes them. Opening a photo from the list, or from a
 * map pin's drawer, turns the photos into PhotoItemViewModels and pushes a gallery screen that
 * starts at the chosen one. Map pins are rebuilt each time MapPhotos changes. The single selected
 * pin is tracked in previouslySelectedPushpin and switches between two templates. Photos are added
 * through an upload dialog, camera capture or drag and drop, and each route hands the files to the
 * view model.
 */
using Autodesk.RALNONO.AnalyticsLib;
using DynamicData.Binding;
using Microsoft.Maps.MapControl.WPF;
using Microsoft.Maps.MapControl.WPF.Overlays;
using DordeTor.Dialogs;
using DordeTor.Feature.Collaboration.Photos.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos.Dialogs;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Foundation.Models;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.Services;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DordeTor.Components.StaplePack.DetailDrawers;
using DordeTor.Ui.Toasts;
using DordeTor.Windows;
using Enumerable = System.Linq.Enumerable;

namespace DordeTor.Feature.Collaboration.Photos.Screens
{
    public partial class PhotoLog : PhotoLogBase, ITab, IScreenContainer
    {
        /// <summary>
        /// Each factory is called with a lambda that builds the instance from this screen's own
        /// arguments.
        /// </summary>
        private readonly SexyInject.Constructor<SuspendablePhotoGallery> suspendablePhotoGalleryFactory;
        private readonly SexyInject.Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory;
        private readonly SexyInject.Constructor<PhotoItemViewModel> photoItemViewModelFactory;
        private readonly SexyInject.Constructor<DordeTor.Library.ViewModels.Detail.StaplePacks.StaplePackDetailViewModel> staplePackDetailModelConstructor;
        private readonly PhotoLogDrawerManager drawerManager;
        /// <summary>
        /// Zoom used when a pin is clicked or restored. A lower current zoom is raised to 15; a
        /// higher one is kept, so at 17 the map stays at 17.
        /// </summary>
        private const int targetZoomLevel = 15;
        /// <summary>
        /// Taken from application.Events and used to fire the PhotoMapViewed and PhotoLogOpened
        /// events.
        /// </summary>
        private DordeTor.Library.Events.DordeTorEvents events;
        /// <summary>
        /// Both templates are looked up on every access through FindResource, which throws if the
        /// key is not found in reachable resources.
        /// </summary>
        private ControlTemplate SelectedPinTemplate => (ControlTemplate)FindResource("SelectedPin");
        private ControlTemplate DeselectedPinTemplate => (ControlTemplate)FindResource("DeselectedPin");
        /// <summary>
        /// The one pin currently drawn with the selected template, or null when none is selected.
        /// The pin drawer's close callback resets it to null.
        /// </summary>
        private Pushpin previouslySelectedPushpin;
        private MenuBarButton filterButton;
        private MenuBarButton shareButton;
        private readonly DordeTor.Library.DataModels.Project project;
        private readonly DordeTor.Library.Properties.ISettings settings;
        private readonly DordeTor.Library.Services.ITimeService timeService;
        private readonly DordeTor.Library.Feature.Collaboration.Photos.Services.ICameraService cameraService;
        private readonly FailedToConnectToCameraDialog failedToConnectToCameraDialog;
        /// <summary>
        /// When false, the screen runs full screen with its own close command, and Close removes it
        /// from the window.
        /// </summary>
        private readonly bool isTab;

        public ScreenMenuBar MenuBar => screenControl.MenuBar;
        public Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        /// <summary>
        /// The parameters that default to null are expected to be supplied by injection.
        /// application is dereferenced at once for Events, so it must not be null. settings,
        /// timeService and cameraService are only used for camera capture.
        /// </summary>
        public PhotoLog(
            IContainerWindow window,
            Project project,
            bool isTab,
            AppliedFilter[] startFilters,
            IApplication application = null,
            ISettings settings = null,
            ITimeService timeService = null,
            ICameraService cameraService = null,
            Constructor<PhotoLogViewModel> viewModelFactory = null,
            Constructor<PhotoGalleryViewModel> photoGalleryViewModelFactory = null,
            Constructor<SuspendablePhotoGallery> suspendablePhotoGalleryFactory = null,
            Constructor<PhotoItemViewModel> photoItemViewModelFactory = null,
            Constructor<PhotoLogDrawerManager> drawerManagerFactory = null,
            Constructor<SharePhotosDetail> sharePhotosDetailFactory = null,
            Constructor<StaplePackDetailViewModel> staplePackDetailModelConstructor = null,
            FailedToConnectToCameraDialog failedToConnectToCameraDialog = null)
            : base(window, application)
        {
            this.project = project;
            this.settings = settings;
            this.timeService = timeService;
            this.cameraService = cameraService;
            this.photoGalleryViewModelFactory = photoGalleryViewModelFactory;
            this.suspendablePhotoGalleryFactory = suspendablePhotoGalleryFactory;
            this.photoItemViewModelFactory = photoItemViewModelFactory;
            this.staplePackDetailModelConstructor = staplePackDetailModelConstructor;
            events = application.Events;
            this.failedToConnectToCameraDialog = failedToConnectToCameraDialog;

            this.isTab = isTab;

            // The named controls used below, such as photoMap and screenControl, exist only after
            // InitializeComponent has run.
            InitializeComponent();
            photoMap.BingMapsKey = Configuration.GetBingMapsKey();

            // Standalone mode shows a title, uses full-screen layout and closes through Close,
            // which removes this screen because isTab is false.
            if (!isTab)
            {
                screenControlTitle.Text = DordeTor.Localization.Resources.Photos;
                screenControl.Mode = ScreenControlMode.FullScreen;
                screenControl.CloseCommand = ReactiveCommandEx.CreateFromTask(Close);
            }

            // Drawers are hosted in DetailDrawerContainer. AddTo ties the manager's lifetime to
            // this screen's disposables.
            drawerManager = drawerManagerFactory(_ =>
                new PhotoLogDrawerManager(DetailDrawerContainer, window, project, null))
                .AddTo(disposables);

            // The view model gets callbacks to open the report-settings and export drawers and to
            // show a toast with a file link. DataContext and ViewModel are set together so XAML
            // bindings and ReactiveUI bindings see the same object.
            DataContext = ViewModel = viewModelFactory(_ => new PhotoLogViewModel(startFilters, ShowPhotoReportSettingsDrawer, ShowExportDrawer,
                (toast, path) => window.ToastManager.MessageAndFileHyperlink(toast, path), window.ToastManager, project, application))
                .AddTo(disposables);

            // Recomputed whenever the selection count, the filter count or the photo collection
            // changes. It is true only if there are photos and either a selection or an active
            // filter. For example, 10 photos, 0 selected and 2 filters gives true, while 0 photos
            // gives false whatever else is set. A null selection counts as no selection.
            var canSharePhotos = Observable.Merge(
                    this.WhenAnyValue(x => x.ViewModel.SelectedPhotos.Count).ToUnit(),
                    this.WhenAnyValue(x => x.ViewModel.FilterViewModel.NumberOfSelectedFilters).ToUnit(),
                    ViewModel.Photos.Changed())
                .Select(_ => ViewModel.Photos.Count > 0
                             && (ViewModel.SelectedPhotos?.Count > 0 || ViewModel.FilterViewModel.NumberOfSelectedFilters > 0));

            // If sharing becomes impossible while the share drawer is open, every drawer is
            // closed, so the share drawer cannot stay open over an empty set.
            canSharePhotos
                .Subscribe(canSharePhotos =>
                    {
                        if (!canSharePhotos && ViewModel.Share.IsOpen)
                        {
                            drawerManager.CloseAll();
                        }
                    })
                .AddTo(disposables);

            // Acts as a toggle. If the share drawer is open, all drawers close; otherwise a new
            // SharePhotosDetail is added. The command is disabled while canSharePhotos is false.
            var shareCommand = ReactiveCommandEx.Create(canSharePhotos, () =>
            {
                if (ViewModel.Share.IsOpen)
                {
                    drawerManager.CloseAll();
                }
                else
                {
                    drawerManager.AddDrawer(sharePhotosDetailFactory(_ => new SharePhotosDetail(ViewModel.Share, project, null)));
                }
            });

            // Leaving the map tab closes every open drawer.
            this.WhenAnyValueNotNull(x => x.ViewModel.ShowingMapTab)
                .Subscribe(showingMapTab =>
                {
                    if (!showingMapTab)
                    {
                        drawerManager.CloseAll();
                    }
                })
                .AddTo(disposables);

            // The screen starts with no drawers, and they are closed without animation.
            drawerManager.CloseAllNoAnimation();

            // The list tab is the initial tab.
            photoGridTab.IsSelected = true;
            if (previouslySelectedPushpin != null)
            {
                previouslySelectedPushpin.Template = DeselectedPinTemplate;
                previouslySelectedPushpin = null;
            }

            // Initial switch text; the IsChecked subscription below keeps it up to date.
            satelliteModeSwitch.Content = ViewModel.GetMapModeSwitchText(satelliteModeSwitch.IsChecked.Value);

            // The badge shows the number of selected filters. The command toggles the filter
            // drawer, and the button reflects the drawer's open state.
            filterButton = MenuBarButton.CreateFilter(
                    this.WhenAnyValue(x => x.ViewModel.FilterViewModel.NumberOfSelectedFilters),
                    drawerManager.ToggleFilterDrawer(ViewModel.FilterViewModel),
                    this.WhenAnyValue(x => x.ViewModel.FilterViewModel.IsOpen))
                .AddTo(disposables);

            // With nothing selected (or a null selection) the label is Export; otherwise
            // ExportSelected is formatted with the count, so 3 selected photos put 3 into that
            // text.
            var shareButtonText = this.WhenAnyValue(x => x.ViewModel.SelectedPhotos).Select(x => x?.Count ?? 0).Select(x => x == 0 ? DordeTor.Localization.Resources.Export : string.Format(DordeTor.Localization.Resources.ExportSelected, x));

            shareButton = MenuBarButton.CreateShare(
                    shareButtonText,
                    shareCommand,
                    this.WhenAnyValue(x => x.ViewModel.Share.IsOpen))
                .AddTo(disposables);

            MenuBar.PlaceholderSearchText = DordeTor.Localization.Resources.PhotoSearchPlaceholder;
            // Must run after both buttons exist, because it places them into the menu bar's item
            // list.
            SetupMenuBarButtons();

            listGridView.ItemConfirmed += OpenPhoto;
            listGridView.SelectionChanged += PhotoSelectionChanged;
            photoMap.Loaded += PhotoMap_Loaded;
            tabs.SizeChanged += Tabs_SizeChanged;
            tabs.SelectionChanged += Tabs_SelectionChanged;
            // On disposal the map is detached from its visual parent, its pins are cleared and the
            // control is disposed, in that order.
            disposables.Add(() =>
            {
                VisualTreeEx.RemoveVisualChild(photoMap.Parent, photoMap);
                photoMap.Children.Clear();
                photoMap.Dispose();
            });
            // Unhooks every handler attached in this constructor, including the two list-box
            // handlers attached further down.
            disposables.Add(() =>
            {
                listGridView.ItemConfirmed -= OpenPhoto;
                listGridView.SelectionChanged -= PhotoSelectionChanged;
                photoMap.Loaded -= PhotoMap_Loaded;
                tabs.SizeChanged -= Tabs_SizeChanged;
                tabs.SelectionChanged -= Tabs_SelectionChanged;
                sortPhotoLogListBox.SelectionChanged -= SortPhotoLogListBoxSelectionChanged;
                selectOrTakePhotoListBox.SelectionChanged -= SelectOrTakePhotoListBoxSelectionChanged;
            });

            MenuBar.PlaceholderSearchText = DordeTor.Localization.Resources.PhotoSearchPlaceholder;

            // Two-way binding, so typing in the menu bar search box updates the filter's search
            // text and the reverse.
            this.Bind(ViewModel,
                vm => vm.FilterViewModel.SearchText,
                v => v.MenuBar.SearchText)
                .AddTo(disposables);


            this.OneWayBind(ViewModel,
                    vm => vm.Photos,
                    v => v.listGridView.ItemsSource)
                .AddTo(disposables);

            // Each content control is collapsed while its matching empty-state placeholder is
            // visible. The placeholders are bound directly to the same flags below.
            this.OneWayBind(ViewModel,
                    vm => vm.ShowEmptyLogView,
                    v => v.listGridView.Visibility, x => x.ToVisibilityInverted())
                    .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.ShowEmptyMapView,
                    v => v.photoMap.Visibility, x => x.ToVisibilityInverted())
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.ShowEmptyLogView,
                    v => v.emptyLogPhotos.Visibility)
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.ShowEmptyMapView,
                    v => v.emptyMapPhotos.Visibility)
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.ShowNoSearchResultsLogView,
                    v => v.noLogResults.Visibility)
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.ShowNoSearchResultsMapView,
                    v => v.noMapResults.Visibility)
                .AddTo(disposables);

            // Exactly one add button is visible. With a camera, the add button opens the
            // upload-or-capture popup; without one, the other button goes straight to the upload
            // dialog.
            this.SafeOneWayBind(x => x.ViewModel.CameraDetected,
                    x => x.addPhotosButton.Visibility, x => x.ToVisibility())
                .AddTo(disposables);

            this.SafeOneWayBind(x => x.ViewModel.CameraDetected,
                    x => x.noCameraAddPhotosButton.Visibility, cameraDetected => cameraDetected ? Visibility.Collapsed : Visibility.Visible)
                .AddTo(disposables);

            sortPhotoLogButton.Command = ReactiveCommandEx.Create(SortPhotoLogButton_ButtonClick);
            sortPhotoLogListBox.SelectionChanged += SortPhotoLogListBoxSelectionChanged;
            sortDirectionPhotoLogButton.Command = ReactiveCommandEx.Create(SortDirectionPhotoLogButton_ButtonClick);

            // Descending order shows the SortDown icon and ascending order shows SortUp.
            this.OneWayBind(ViewModel,
                    vm => vm.SortDescending,
                    v => v.sortDirectionIcon.IconTemplate,
                    desc => ResourceHelper.FindResource<DataTemplate>(desc ? "SortDown" : "SortUp"))
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.CurrentSortType,
                    v => v.sortPhotoLogButton.Text,
                    x => x.GetLocalizedString())
                .AddTo(disposables);

            addPhotosButton.Command = ReactiveCommandEx.Create(AddPhotos_ButtonClick);
            noCameraAddPhotosButton.Command = ReactiveCommandEx.Create(NoCameraAddPhotos_ButtonClick);

            selectOrTakePhotoListBox.SelectionChanged += SelectOrTakePhotoListBoxSelectionChanged;

            // Every emission clears the map and rebuilds all pins. Each key is a location whose X
            // becomes the latitude and Y the longitude. The pin content is the photo list at that
            // spot, which PhotoPushpin_MouseUp reads back as an ImmutableList of IPhotoBase.
            this.WhenAnyValueNotNull(x => x.ViewModel.MapPhotos)
                .Subscribe(mapPhotos =>
                {
                    photoMap.Children.Clear();
                    foreach (var source in mapPhotos.Keys)
                    {
                        var pin = new Pushpin
                        {
                            Location = new Location(source.X, source.Y),
                            Content = mapPhotos[source]
                        };
                        pin.MouseDown += HandlePushpinMouseDown;
                        pin.MouseUp += PhotoPushpin_MouseUp;
                        // Unhooking the pin's handlers is deferred until the screen is disposed.
                        disposables.Add(() =>
                        {
                            pin.MouseDown -= HandlePushpinMouseDown;
                            pin.MouseUp -= PhotoPushpin_MouseUp;
                        });
                        photoMap.Children.Add(pin);
                    }

                    // Centers the map on the photos from all pins together.
                    CenterMapOnPins(mapPhotos.Values.SelectMany(x => x));
                })
                .AddTo(disposables);

            // A checked switch selects aerial imagery and an unchecked one selects the road map.
            // ViewModel is null-checked for the text only.
            this.WhenAnyValue(x => x.satelliteModeSwitch.IsChecked)
                .Subscribe(isChecked =>
                {
                    satelliteModeSwitch.Content = ViewModel?.GetMapModeSwitchText(isChecked.Value);
                    photoMap.Mode = isChecked.Value ? (MapMode)new AerialMode() : new RoadMode();
                })
                .AddTo(disposables);


            // A shared stream of tab-selection changes. Each subscription below attaches its own
            // handler to tabs.SelectionChanged.
            var visibilityOnTabChanged = Observable.FromEventPattern<SelectionChangedEventHandler, SelectionChangedEventArgs>(
                    eh => tabs.SelectionChanged += eh,
                    eh => tabs.SelectionChanged -= eh)
                .ToUnit();

            // The sort button is shown only while the list tab, index 0, is selected.
            visibilityOnTabChanged
                .Select(x => tabs.SelectedIndex == 0 ? Visibility.Visible : Visibility.Collapsed)
                .BindTo(this, x => x.sortPhotoLogButton.Visibility)
                .AddTo(disposables);

            // The satellite switch is hidden on the list tab and whenever a drawer is open. It is
            // re-evaluated on drawer changes and tab changes, alongside Tabs_SelectionChanged,
            // which also sets this visibility.
            this.WhenAnyValue(x => x.drawerManager.HasOpenDrawer)
                .ToUnit()
                .Merge(visibilityOnTabChanged)
                .Select(x => tabs.SelectedIndex == 0 || drawerManager.HasOpenDrawer ? Visibility.Collapsed : Visibility.Visible)
                .BindTo(this, x => x.satelliteModeSwitch.Visibility)
                .AddTo(disposables);

            // The same command drives the list's context menu entry and the Ctrl+C binding.
            var copyCommand = GetCopyCommand();

            listGridView.ContextMenu = new Ui.ContextMenu();
            listGridView.ContextMenu.Items.Add(new MenuItem()
            {
                Header = DordeTor.Localization.Resources.Copy,
                Command = copyCommand
            });

            KeyBindings.Push(new InputBindingCollection { new InputBinding(copyCommand, new KeyGesture(Key.C, ModifierKeys.Control)) });

            // Files dropped on the screen are filtered to photos or videos and handed to
            // Dragdrop_DropComplete.
            var dragdrop = new DragDropBehavior(DordeTor.Library.Utils.AcceptedFiles.PhotosOrVideos, true, false);
            dragdrop.DropCompleteWithFileInfo += Dragdrop_DropComplete;
            dragdrop.Attach(this);
        }

        /// <summary>
        /// Returning true tells the caller the key was consumed because open drawers were closed;
        /// false lets Escape be handled elsewhere.
        /// </summary>
        public override Task<bool> HandleEscapeKey()
        {
            if (drawerManager.HasOpenDrawer)
            {
                drawerManager.CloseAll();
                return Task.FromResult(true); // Escape handled
            }
            return Task.FromResult(false); // Escape not handled
        }

        /// <summary>
        /// In tab mode nothing is removed and false is returned; in full-screen mode the screen and
        /// its descendants are removed and true is returned.
        /// </summary>
        public override Task<bool> Close()
        {
            if (!isTab)
                Window.RemoveWithDescendants(this);

            return Task.FromResult(!isTab);
        }

        /// <summary>
        /// Share and filter are offered on the list tab. The map tab, or a screen without a view
        /// model yet, gets the filter button alone.
        /// </summary>
        private void SetupMenuBarButtons()
        {
            var showShare = ViewModel != null && !ViewModel.ShowingMapTab;

            MenuBar.Items = showShare
                ? new[] { shareButton, filterButton }.ToImmutableList()
                : new[] { filterButton }.ToImmutableList();
        }

        /// <summary>
        /// Passed to the view model as a callback for opening the report-settings drawer.
        /// </summary>
        private void ShowPhotoReportSettingsDrawer(PhotoReportSettingsViewModel viewModel)
            => drawerManager.AddDrawer(new PhotoReportSettingsDetail(viewModel));

        /// <summary>
        /// Builds the export drawer's view model with two toast callbacks, one plain and one with a
        /// file hyperlink, then opens it in the drawer container.
        /// </summary>
        private void ShowExportDrawer(PhotoReportOptionsDetailViewModel exportPhotoReportViewModel)
        {
            var stapleViewModel = staplePackDetailModelConstructor(_ =>
            new StaplePackDetailViewModel(project, exportPhotoReportViewModel,
            toast =>
            {
                Window.ToastManager.ShowToast(toast);
            },
            (toast, path) =>
            {
                Window.ToastManager.MessageAndFileHyperlink(toast, path);
            }));
            drawerManager.AddDrawer(new StaplePackDetail(stapleViewModel));
        }

        /// <summary>
        /// canCopy is true only for a non-empty selection whose resources are all deployed. It
        /// re-evaluates only when SelectedPhotos is replaced, so execution checks deployment again
        /// before copying.
        /// </summary>
        private ReactiveCommand<Unit, Unit> GetCopyCommand()
        {
            var canCopy = this.WhenAnyValue(x => x.ViewModel.SelectedPhotos)
                .Select(selected =>
                {
                    if (selected != null && selected.Count > 0)
                    {
                        var resources = GetResources(selected);
                        return resources.All(x => x.IsDeployed);
                    }

                    return false;
                });

            return ReactiveCommandEx.Create(canCopy, () =>
            {
                var selected = ViewModel.SelectedPhotos;
                if (selected != null && selected.Count > 0)
                {
                    var resources = GetResources(selected);
                    var isDeployed = resources.All(x => x.IsDeployed);
                    if (isDeployed)
                    {
                        // The deployed file paths are placed on the clipboard as files, in
                        // selection order.
                        var dataPaths = resources.Select(x => x.DeployPath).ToArray();

                        ClipboardFileUtils.CopyFilesToClipboard(dataPaths);
                    }
                }
            });
        }

        /// <summary>
        /// Returns one resource per photo, in the list's order.
        /// </summary>
        private static IResource[] GetResources(ImmutableList<PhotoLogItem> photos)
        {
            return photos.Select(photo => photo.Photo.Resource).ToArray();
        }

        /// <summary>
        /// startItem must be one of viewModels; otherwise IndexOf returns -1 as the start index.
        /// The gallery is pushed as a new screen over this one.
        /// </summary>
        private void ShowPhotoGallery(PhotoItemViewModel[] viewModels, PhotoItemViewModel startItem, ApplicationArea area)
        {
            var observableViewModels = new ObservableCollection<PhotoItemViewModel>(viewModels);
            var startIndex = observableViewModels.IndexOf(startItem);
            var viewModel = photoGalleryViewModelFactory(_ => new PhotoGalleryViewModel(observableViewModels, startIndex, area, false, false, false, project));
            Window.PushScreen(suspendablePhotoGalleryFactory(_ => new SuspendablePhotoGallery(viewModel, ApplicationArea.PhotoLog)));
        }

        /// <summary>
        /// The gallery holds every map photo, flattened pin by pin. The clicked photo becomes the
        /// start item through a reference match in ToPhotoItemViewModel.
        /// </summary>
        private void ShowGpsPhotosInGallery(IPhotoBase photo)
        {
            PhotoItemViewModel startItem = null;
            var viewModels = ViewModel.MapPhotos.SelectMany(x => x.Value).Select(y => ToPhotoItemViewModel(y, photo, ref startItem)).ToArray();
            ShowPhotoGallery(viewModels, startItem, ApplicationArea.PhotoMap);
        }

        /// <summary>
        /// Marks the press as handled so it does not route on to the map control; the click is
        /// acted on in the MouseUp handler.
        /// </summary>
        internal static void HandlePushpinMouseDown(object sender, MouseButtonEventArgs args)
        {
            args.Handled = true;
        }

        /// <summary>
        /// Only pins whose content is a photo list react. The previous pin is reset, this one is
        /// marked selected, the map moves to it and the pin drawer opens.
        /// </summary>
        private void PhotoPushpin_MouseUp(object sender, RoutedEventArgs args)
        {
            var pin = sender as Pushpin;
            if (pin != null)
            {
                var data = pin.Content as ImmutableList<IPhotoBase>;
                if (data != null)
                {
                    if (previouslySelectedPushpin != null)
                    {
                        previouslySelectedPushpin.Template = DeselectedPinTemplate;
                    }

                    previouslySelectedPushpin = pin;

                    pin.Template = SelectedPinTemplate;

                    // If the current zoom is strictly between 6 and 24, the SetView animates at
                    // UserInput level. Animation is restored to Full straight after.
                    if (Math.Abs(photoMap.ZoomLevel - targetZoomLevel) < 9)
                    {
                        photoMap.AnimationLevel = AnimationLevel.UserInput;
                    }

                    photoMap.SetView(pin.Location, photoMap.ZoomLevel > targetZoomLevel ? photoMap.ZoomLevel : targetZoomLevel);
                    photoMap.AnimationLevel = AnimationLevel.Full;

                    // Closing the drawer deselects the pin. Choosing a photo in the drawer opens
                    // the map gallery through ShowGpsPhotosInGallery.
                    drawerManager.ShowPhotoPinDrawer(data, () =>
                    {
                        pin.Template = DeselectedPinTemplate;
                        previouslySelectedPushpin = null;
                    }, ShowGpsPhotosInGallery);
                }
            }
        }

        /// <summary>
        /// Runs only while the map is visible. It reloads pins, then restores the selected pin at
        /// zoom 15 or frames all pins.
        /// </summary>
        private async void PhotoMap_Loaded(object sender, RoutedEventArgs args)
        {
            if (photoMap.IsVisible)
            {
                ViewModel.ReloadPins();
                if (previouslySelectedPushpin != null)
                {
                    previouslySelectedPushpin.Template = SelectedPinTemplate;
                    photoMap.SetView(previouslySelectedPushpin.Location, targetZoomLevel);
                }
                else
                {
                    CenterMapOnPins(ViewModel.MapPhotos.SelectMany(x => x.Value));
                }

                // If the map control shows its loading-error overlay, the tile provider is
                // refreshed, the overlay is hidden and the offline dialog is awaited.
                var loadingError = photoMap.FindVisualDescendants<LoadingErrorMessage>().FirstOrDefault();
                if (loadingError != null)
                {
                    photoMap.RefreshProvider();
                    loadingError.Visibility = Visibility.Collapsed;
                    await DialogHelper.PhotoMapOffline();
                }

                // MapPhotos.Count is the number of pin locations, not photos, so five photos at
                // two spots report 2.
                events.PhotoMapViewed.Fire(new DordeTor.Library.Events.PhotoMapEventArgs(DordeTor.Library.NavigationSource.PhotoMap, DordeTor.Utils.ZoomType.PinchToZoom, ViewModel.MapPhotos.Count));
            }
        }

        /// <summary>
        /// Confirmed items that are not PhotoLogItems, or a null item, are ignored.
        /// </summary>
        private void OpenPhoto(object sender, Ui.ListViewItem listViewItem)
        {
            var photoLogItem = listViewItem?.DataContext as PhotoLogItem;
            if (photoLogItem != null)
            {
                OpenPhotoLogItem(photoLogItem);
            }
        }

        /// <summary>
        /// The gallery contains every photo in ViewModel.Photos in its current order, starting at
        /// the one confirmed.
        /// </summary>
        private void OpenPhotoLogItem(PhotoLogItem photoItem)
        {
            PhotoItemViewModel startItem = null;
            var viewModels =
                ViewModel.Photos.Select(x => ToPhotoItemViewModel(x.Photo, photoItem.Photo, ref startItem)).ToArray();
            ShowPhotoGallery(viewModels, startItem, ApplicationArea.PhotoLog);
        }

        /// <summary>
        /// Opens the gallery at the photo whose Uid matches and returns true. If nothing matches,
        /// it returns false without opening anything.
        /// </summary>
        public bool OpenPhoto(string photoUid)
        {
            var photoItem = ViewModel.Photos.FirstOrDefault(x => x.Photo.Uid.Equals(photoUid));
            if (photoItem != null)
            {
                OpenPhotoLogItem(photoItem);
            }
            return photoItem != null;
        }

        /// <summary>
        /// Replacing SelectedPhotos with a new list is what re-triggers canCopy, canSharePhotos and
        /// the share button text.
        /// </summary>
        private void PhotoSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            ViewModel.SelectedPhotos = listGridView.SelectedItems.OfType<PhotoLogItem>().ToImmutableList();
        }

        /// <summary>
        /// At zoom 0 the world is 256 pixels wide and doubles each level, so log2(width/256) is the
        /// zoom at which the world just fills the tab. A width of 1024 gives a minimum of 2.
        /// </summary>
        private void Tabs_SizeChanged(object sender, SizeChangedEventArgs args)
        {
            if (args.WidthChanged)
            {
                photoMap.MinimumZoomLevel = Math.Log(tabs.ActualWidth / 256, 2);
                photoMap.UpdateLayout();
            }
        }

        /// <summary>
        /// SelectionChanged is a bubbling routed event, so selections in lists inside the tabs also
        /// arrive here. The Source test keeps only tab-control changes; index 1 is the map tab.
        /// </summary>
        private void Tabs_SelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            if (args.Source is Ui.TabControl tabControl)
            {
                if (tabControl.SelectedIndex == 1)
                {
                    ViewModel.ShowingMapTab = true;

                    // Close any open drawer on the photo log screen when the map tab is selected
                    ViewModel.Share.IsOpen = false;
                    SetupMenuBarButtons();

                    // The switch is only offered when there is at least one pin.
                    if (ViewModel.MapPhotos.Count > 0)
                    {
                        satelliteModeSwitch.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        satelliteModeSwitch.Visibility = Visibility.Collapsed;
                    }
                }
                else
                {
                    // Leaving the map hides the satellite switch and restores the share button.
                    ViewModel.ShowingMapTab = false;
                    satelliteModeSwitch.Visibility = Visibility.Collapsed;
                    SetupMenuBarButtons();
                }
            }
        }

        private void SortDirectionPhotoLogButton_ButtonClick()
        {
            ViewModel.SortDescending = !ViewModel.SortDescending;
        }

        /// <summary>
        /// The handler is detached while the current sort type is preselected, so that preselection
        /// is not treated as a user choice. The popup then opens below the button.
        /// </summary>
        private void SortPhotoLogButton_ButtonClick()
        {
            sortPhotoLogListBox.SelectionChanged -= SortPhotoLogListBoxSelectionChanged;

            sortPhotoLogListBox.SelectedIndex = (int)ViewModel.CurrentSortType;

            sortPhotoLogListBox.SelectionChanged += SortPhotoLogListBoxSelectionChanged;

            sortPhotoLogPopup.PlacementTarget = sortPhotoLogButton;
            sortPhotoLogPopup.Placement = PlacementMode.Bottom;
            sortPhotoLogPopup.IsOpen = true;
        }

        /// <summary>
        /// Closes the popup and resets the selection to -1 with the handler detached, so the reset
        /// does not re-enter and the same entry can be picked again next time.
        /// </summary>
        private void SortPhotoLogListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            sortPhotoLogPopup.IsOpen = false;

            var selectedIndex = sortPhotoLogListBox.SelectedIndex;

            sortPhotoLogListBox.SelectionChanged -= SortPhotoLogListBoxSelectionChanged;

            sortPhotoLogListBox.SelectedIndex = -1;

            sortPhotoLogListBox.SelectionChanged += SortPhotoLogListBoxSelectionChanged;

            // Only indices 0 to 2 map to sort types, and -1 from a cleared selection is ignored.
            // Picking index 2 sets the sort type to (PhotoLogSortType)2.
            if (selectedIndex >= 0 && selectedIndex < 3)
            {
                ViewModel.CurrentSortType = (PhotoLogSortType)selectedIndex;
            }
        }

        /// <summary>
        /// With a camera, a popup offers upload or capture; otherwise the upload dialog opens
        /// directly.
        /// </summary>
        private async void AddPhotos_ButtonClick()
        {
            if (ViewModel.CameraDetected)
            {
                selectOrTakePhotoPopup.PlacementTarget = addPhotosButton;
                selectOrTakePhotoPopup.Placement = PlacementMode.Bottom;
                selectOrTakePhotoPopup.IsOpen = true;
            }
            else
            {
                await ShowUploadPhotoDialog();
            }
        }

        private async void NoCameraAddPhotos_ButtonClick()
        {
            await ShowUploadPhotoDialog();
        }

        /// <summary>
        /// The dialog is disposed once ShowDialog completes.
        /// </summary>
        private async Task ShowUploadPhotoDialog()
        {
            using var dialog = new UploadPhotoDialog(project, ViewModel.PhotoAdder, events, PhotoReferencerType.Gallery);
            await Window.ShowDialog(dialog);
        }

        /// <summary>
        /// Uses the same detach-reset-reattach pattern as the sort list. Index 0 uploads and index
        /// 1 captures from the camera.
        /// </summary>
        private async void SelectOrTakePhotoListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            selectOrTakePhotoPopup.IsOpen = false;

            var selectedIndex = selectOrTakePhotoListBox.SelectedIndex;

            selectOrTakePhotoListBox.SelectionChanged -= SelectOrTakePhotoListBoxSelectionChanged;

            selectOrTakePhotoListBox.SelectedIndex = -1;

            selectOrTakePhotoListBox.SelectionChanged += SelectOrTakePhotoListBoxSelectionChanged;

            if (selectedIndex == 0)
            {
                await ShowUploadPhotoDialog();
            }
            else if (selectedIndex == 1)
            {
                var (path, capturingError, annots) = FilePickerUtils.CapturePhotos(application, project, settings, timeService, cameraService,
                    DordeTor.Library.Feature.Collaboration.Photos.FromApplicationLocation.PhotoGallery);

                // A capture error shows the camera-failure dialog and adds nothing.
                if (capturingError)
                {
                    await failedToConnectToCameraDialog();
                    return;
                }

                // A null path means nothing was captured; otherwise the file is added as a folder
                // image along with its annotations.
                if (path != null)
                {
                    await ViewModel.PhotoAdder.AddSelectedGalleryPhotos(new[] { path }, ImageOrigin.Folder, PhotoReferencerType.Gallery, annots);
                }
                return;
            }
        }

        /// <summary>
        /// A photo with exactly one annotation photo is shown as that annotation photo, and a photo
        /// with exactly one punch photo as that punch photo, each using the parent's thumbnail and
        /// resource. Annotation photos are checked first. Any other photo is cast to
        /// IPhotoGalleryItem, which throws if it does not implement it.
        /// </summary>
        private PhotoItemViewModel ToPhotoItemViewModel(IPhotoBase currentPhoto, IPhotoBase startPhoto, ref PhotoItemViewModel startItemViewModel)
        {
            PhotoItemViewModel itemViewModel;

            if (currentPhoto is DordeTor.Library.DataModels.Photo { AnnotationPhotos: { Count: 1 } } annotationPhoto)
            {
                itemViewModel = photoItemViewModelFactory(_ => new DordeTor.Library.Feature.Collaboration.Photos.ViewModels.PhotoItemViewModel(annotationPhoto.AnnotationPhotos.First(), annotationPhoto.ThumbnailResource, annotationPhoto.Resource, null, null));
            }
            else if (currentPhoto is DordeTor.Library.DataModels.Photo { PunchPhotos: { Count: 1 } } punchPhoto)
            {
                itemViewModel = photoItemViewModelFactory(_ =>
                    new DordeTor.Library.Feature.Collaboration.Photos.ViewModels.PhotoItemViewModel(
                        punchPhoto.PunchPhotos.First(), punchPhoto.ThumbnailResource, punchPhoto.Resource,
                        null, null));
            }
            else
            {
                itemViewModel = photoItemViewModelFactory(_ => new DordeTor.Library.Feature.Collaboration.Photos.ViewModels.PhotoItemViewModel((IPhotoGalleryItem)currentPhoto, currentPhoto.ThumbnailResource, currentPhoto.Resource, null, null));
            }

            // Interface comparison is by reference. If several items match, the last one wins; if
            // none matches, the ref value stays as the caller passed it.
            if (currentPhoto == startPhoto)
            {
                startItemViewModel = itemViewModel;
            }

            return itemViewModel;
        }

        private void CenterMapOnPins(IEnumerable<IPhotoBase> photos)
        {
            //If Map is visible, and photos length is above 0
            if (photoMap.IsVisible && photos.AnyAndNotNull())
            {
                //If only one photo, zoom in to the location instead of a bounding box
                //(since a bounding box with the same point on each corner does not make
                //any sense and just leads to the map moving oddly.)
                if (photos.Count() == 1)
                {
                    // Every photo here needs Latitude and Longitude, since .Value throws on a
                    // missing one.
                    photoMap.SetView(
                        photos.Select(x => new Location(x.Latitude.Value, x.Longitude.Value)).Single(), 14);
                }
                else
                {
                    // Frames all locations with a 50-pixel margin and a heading of 0.
                    photoMap.SetView(
                        photos.Select(x => new Location(x.Latitude.Value, x.Longitude.Value)),
                        new Thickness(50),
                        0);
                }

                photoMap.UpdateLayout();
            }
        }

        /// <summary>
        /// Exceptions are caught here so the async void handler never throws to the dispatcher. Any
        /// failure shows an error dialog that lists the dropped paths.
        /// </summary>
        private async void Dragdrop_DropComplete(object sender, DropCompleteFileInfoEventArgs args)
        {
            string[] files = args.DroppedFiles.Select(file => file.FullName).ToArray();
            try
            {
                await ViewModel.AddPhotos(files, ImageOrigin.Folder);
            }
            catch
            {
                await DialogHelper.ErrorPhotosFailure(files);
            }
        }

        /// <summary>
        /// Fires the opened event with a flag that is true when the log has no photos.
        /// </summary>
        void ITab.Shown()
        {
            events.PhotoLogOpened.Fire(new PhotoLogOpenedEventArgs(ViewModel.Photos.Count == 0));
        }

        /// <summary>
        /// ITab requires these members; hiding and reselecting the tab need no action here.
        /// </summary>
        void ITab.Hidden()
        {
        }

        void ITab.Reselected()
        {
        }

        /// <summary>
        /// A null searchText is passed through to the menu bar as it is.
        /// </summary>
        public override void OpenSearch(string searchText = null)
        {
            MenuBar.SetSearch(searchText);
        }
    }
}
