/*
 * Code-behind for a project tab that shows the project's sheets either as a thumbnail grid or as a
 * checkable list, with both views fed from the same filtered tile collection on the view model. A
 * selection in either view is copied into ViewModel.SelectedSheets, and the drawer manager then
 * swaps the detail drawer to match. The menu bar's filter, edit and share buttons, and callbacks
 * handed to the view model, open drawers through that same manager, so Escape can close all of
 * them at once. Opening a sheet raises SheetFound, toggling a favourite raises SheetFavorited,
 * which the view model observes, and the upload button or a PDF drop starts an upload through
 * SheetUploadUtils.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Enyim.Collections;
using DordeTor.Dialogs;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Documents.Services;
using DordeTor.Feature.Records.PublishLog.Utils;
using DordeTor.Feature.Records.SheetFinder.DetailDrawers;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Analytics;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetFinder;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Primitives;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Components.StaplePack.DetailDrawers;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui.Utils;
using SexyInject;
using ReactiveUI;
using DordeTor.Utils.Extensions;
using DordeTor.Ui.Toasts;

namespace DordeTor.Feature.Records.SheetFinder.Screens {
    public partial class SheetFinder : SheetFinderBase, ITab, IScreenContainer {
        /// <summary>
        /// Milliseconds to wait after the filter drawer finishes opening before the versions combo
        /// box bounces.
        /// </summary>
        private const int bounceDelayMs = 250;
        /// <summary>
        /// Number of bounces passed to AnimateBounce when the filter drawer is opened to point at a
        /// version set.
        /// </summary>
        private const int bounceCount = 2;

        /// <summary>
        /// Accepts only PDF files dropped on this screen. It is attached at the end of the
        /// constructor.
        /// </summary>
        private readonly DragDropBehavior dragdrop;
        /// <summary>
        /// Every drawer on this screen is opened or closed through this manager, which is what lets
        /// HandleEscapeKey close them all.
        /// </summary>
        private readonly SheetFinderDrawerManager drawerManager;
        private readonly ProjectViewModel projectViewModel;
        private readonly DocumentService documentService;
        /// <summary>
        /// Holds the remembered grid or list choice. It is written and saved on every layout
        /// switch.
        /// </summary>
        private readonly ISettings settings;

        private readonly Project project;
        private readonly ProjectTabs projectTabs;

        /// <summary>
        /// Both members come from screenControl, which InitializeComponent creates, so they are
        /// only valid after that call.
        /// </summary>
        public ScreenMenuBar MenuBar => screenControl.MenuBar;
        public Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        /// <summary>
        /// Raised when the user opens a sheet, either by double-clicking a list row or confirming a
        /// grid item. It carries the view it came from and any sheet text search term.
        /// </summary>
        public event EventHandler<SheetFoundEventArgs> SheetFound;
        /// <summary>
        /// Raised once per favourite toggle. The view model consumes it as an observable built in
        /// the constructor.
        /// </summary>
        public event EventHandler<SheetFoundEventArgs> SheetFavorited;

        public SheetFinder(ProjectTabs projectTabs, Project project, IApplication application = null, ISettings settings = null,
            Constructor<SheetFinderViewModel> viewModelFactory = null,
            Constructor<SheetFinderDrawerManager> drawerManagerFactory = null,
            Constructor<DocumentService> documentServiceFactory = null) : base(projectTabs, application) {
            this.projectTabs = projectTabs;
            this.project = project;
            this.settings = settings;

            InitializeComponent();

            // The view model gets two callbacks so that it can ask this view to open the staple
            // pack and share options drawers. Adding it to disposables ties its lifetime to the
            // screen.
            DataContext = ViewModel = viewModelFactory(_ => new SheetFinderViewModel(project, ShowStaplePackDrawer, ShowSheetStaplePackOptionDetail)).AddTo(disposables);
            ViewModel.ShowToast = toast => projectTabs.ToastManager.ShowToast(toast);
            ViewModel.ShowFileDownloadedToast = (toast, path) => projectTabs.ToastManager.MessageAndFileHyperlink(toast, path);
            // Each subscription to this observable attaches a handler to SheetFavorited, and
            // disposing the subscription detaches it.
            ViewModel.SheetFavorited = Observable.FromEventPattern<SheetFoundEventArgs>(h => SheetFavorited += h, h => SheetFavorited -= h).Select(x => x.EventArgs);
            documentService = documentServiceFactory(_ => new DocumentService(projectTabs, projectTabs.ToastManager));
            // Built after InitializeComponent because it needs DetailDrawerContainer, which only
            // exists once the XAML has loaded.
            drawerManager = drawerManagerFactory(_ => new SheetFinderDrawerManager(application, DetailDrawerContainer, projectTabs));

            // Grid (thumbnails) or list, as last chosen.
            sheetGridButton.Checked += (sender, _) => OnSheetViewButtonsChanged(((FrameworkElement)sender).Tag);
            // The handlers are attached before IsChecked is set below. Restoring the saved choice
            // therefore runs OnSheetViewButtonsChanged and sets the initial visibility. That run
            // also fires the layout event and saves the same setting again.
            sheetListButton.Checked += (sender, _) => OnSheetViewButtonsChanged(((FrameworkElement)sender).Tag);
            (settings.DefaultToSheetFinderListView ? sheetListButton : sheetGridButton).IsChecked = true;

            // Both views share SheetTiles, so switching layout keeps the same items and the same
            // filtering.
            this.OneWayBind(ViewModel, vm => vm.Filter.SheetTiles, v => v.sheetGridView.ItemsSource).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Filter.SheetTiles, v => v.sheetListView.ItemsSource).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Filter.ShowNoResults, v => v.emptyState.Visibility).AddTo(disposables);
            // The empty state separates "nothing matches the search or filters" from "the project
            // has no sheets".
            this.OneWayBind(ViewModel, vm => vm.Filter.SearchOrFiltersActive, v => v.emptyState.Title,
                filtered => filtered ? DordeTor.Localization.Resources.SheetNoResultsText : DordeTor.Localization.Resources.SheetsPlaceholderTitle).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Filter.NoResultsCaption, v => v.emptyState.Caption).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Filter.SearchOrFiltersActive, v => v.clearSearch.Visibility).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.Filter.SeeAlsoButtonText, v => v.sheetTextAlsoTextBlock.Text).AddTo(disposables);
            // The sheet text button appears only while a search term is present and the project
            // has sheet text. ProjectHasSheetText is read again on each search change; it is not
            // observed itself.
            this.WhenAnyValue(x => x.ViewModel.Filter.SearchFilter)
                .Select(search => (!string.IsNullOrEmpty(search) && ViewModel.ProjectHasSheetText).ToVisibility())
                .BindTo(this, v => v.sheetTextAlsoButton.Visibility)
                .AddTo(disposables);
            // This is a two-way binding: typing in the menu bar updates the filter, and changes to
            // SearchFromUi show up in the box.
            this.Bind(ViewModel, vm => vm.Filter.SearchFromUi, v => v.MenuBar.SearchText).AddTo(disposables);
            clearSearchHyperlink.Command = ViewModel.Filter.ClearSearchAndFilters;
            sheetTextAlsoButton.Command = ReactiveCommandEx.CreateFromTask(ScrollToFirstSheetTextResult);

            sheetGridView.ItemConfirmed += SheetGridViewItemConfirmed;
            // The new style is based on the existing RowStyle, so the XAML row styling is kept
            // while the double-click setter is added.
            var rowStyle = new Style(typeof(DataGridRow), sheetListView.RowStyle);
            rowStyle.Setters.Add(new EventSetter(Control.MouseDoubleClickEvent, new MouseButtonEventHandler(SheetListRow_DoubleClick)));
            sheetListView.RowStyle = rowStyle;
            // With no selection the array holds a single null, which FavoriteSheets drops. Only
            // SelectedItem is toggled, even when several items are selected.
            gridToggleFavoriteMenuItem.Click += (_, __) => FavoriteSheets(new[] { (sheetGridView.SelectedItem as SheetTileViewModel)?.Sheet }, NavigationSource.GridView);
            listToggleFavoriteMenuItem.Click += (_, __) => FavoriteSheets(new[] { (sheetListView.SelectedItem as SheetTileViewModel)?.Sheet }, NavigationSource.ListView);

            // Either view's selection is the finder's selection; the drawers follow it.
            sheetGridView.SelectionChanged += (_, __) => SelectSheets(sheetGridView.SelectedItems);
            sheetListView.SelectionChanged += (_, __) => SelectSheets(sheetListView.SelectedItems);
            // Check all (ViewModel.SelectAll) selects or clears the list's rows through SelectedSheetTiles.
            ViewModel.SelectedSheetTiles.CollectionChanged += (_, __) => {
                // Each Clear and Add can raise the list's SelectionChanged, so SelectSheets runs
                // on the intermediate selections as well. It ends with SelectedSheets matching the
                // tiles.
                sheetListView.SelectedItems.Clear();
                foreach (var tile in ViewModel.SelectedSheetTiles) {
                    sheetListView.SelectedItems.Add(tile);
                }
            };

            // The badge shows the selected filter count. The command opens or closes the filter
            // drawer based on the current IsOpen value.
            var filterButton = MenuBarButton.CreateFilter(this.WhenAnyValue(x => x.ViewModel.Filter.NumberOfSelectedFilters),
                ReactiveCommandEx.Create(() => UpdateFilterDrawer(!ViewModel.Filter.IsOpen)), this.WhenAnyValue(x => x.ViewModel.Filter.IsOpen)).AddTo(disposables);
            var shareButton = MenuBarButton.CreateShare(ReactiveCommandEx.Create(ShowSheetStaplePackOptionDetail),
                this.WhenAnyValue(x => x.ViewModel.ShareSheetsOptions.IsOpen)).AddTo(disposables);
            // Info (Edit where sheets may be updated) opens and closes the selection's detail drawer.
            var detailButton = MenuBarButton.CreateEdit(ReactiveCommandEx.Create(this.WhenAnyValue(x => x.ViewModel.SelectedSheets).Select(sheets => sheets?.Count > 0), ToggleSheetDetailDrawer),
                null, project.IsActionAllowed(PermissionType.SheetsUpdate)).AddTo(disposables);
            MenuBar.Items = new[] { filterButton, detailButton, shareButton }.ToImmutableList();

            uploadButton.Command = ReactiveCommandEx.CreateFromTask(UploadSheetsImpl);
            // Only PDF files are accepted.
            dragdrop = new DragDropBehavior(AcceptedFiles.Pdf);
            dragdrop.DropComplete += Dragdrop_DropComplete;
            dragdrop.Attach(this);
        }

        /// <summary>
        /// Items that are not tiles are dropped by OfType. For example, three selected tiles give a
        /// SelectedSheets count of 3, which is then passed to the drawer manager for the swap.
        /// </summary>
        private void SelectSheets(IList selectedTiles) {
            ViewModel.SelectedSheets = selectedTiles.OfType<SheetTileViewModel>().Select(x => x.Sheet).ToImmutableList();
            SheetSelectionChanged();
        }

        /// <summary>
        /// Returns true when the key was used to close drawers, and false so that the caller can
        /// handle Escape otherwise.
        /// </summary>
        public override Task<bool> HandleEscapeKey() {
            if (drawerManager.HasOpenDrawer) {
                drawerManager.CloseAll();
                return Task.FromResult(true);
            }
            return Task.FromResult(false);
        }

        /// <summary>
        /// The tag "listButton" selects the list. Any other tag, including null, selects the grid.
        /// Each switch fires the layout event and saves the settings.
        /// </summary>
        private void OnSheetViewButtonsChanged(object buttonTag) {
            SheetViewLayoutType viewType;
            if (buttonTag as string == "listButton") {
                sheetGridView.Visibility = Visibility.Collapsed;
                sheetListView.Visibility = Visibility.Visible;
                settings.DefaultToSheetFinderListView = true;
                viewType = SheetViewLayoutType.List;
            } else {
                sheetGridView.Visibility = Visibility.Visible;
                sheetListView.Visibility = Visibility.Collapsed;
                settings.DefaultToSheetFinderListView = false;
                viewType = SheetViewLayoutType.Grid;
            }

            application.Events.SheetViewLayoutChanged.Fire(viewType);
            settings.Save();
        }

        /// <summary>
        /// Rows whose DataContext is not a tile are ignored.
        /// </summary>
        private void SheetListRow_DoubleClick(object sender, MouseButtonEventArgs args) {
            if (sender is DataGridRow row && row.DataContext is SheetTileViewModel svm) {
                OnSheetFound(svm.Sheet, NavigationSource.ListView, svm.SheetTextSearchTerm);
            }
        }

        /// <summary>
        /// Marking the event handled stops the DataGrid's own click selection, which would select
        /// only this row. Flipping IsSelected instead adds or removes this row and keeps the other
        /// selected rows.
        /// </summary>
        private void RowCheckBox_PreviewMouseDown(object sender, MouseButtonEventArgs e) {
            e.Handled = true;

            var checkbox = (CheckBox)sender;
            var row = checkbox.FindAncestorOrSelf<DataGridRow>();

            row.IsSelected = !row.IsSelected;
        }

        /// <summary>
        /// The null check covers a click that arrives while ViewModel is unset.
        /// </summary>
        private void CheckAll_Clicked(object sender, RoutedEventArgs args) {
            ViewModel?.SelectAll();
        }

        /// <summary>
        /// Opens the first share step. The view model later calls ShowStaplePackDrawer with the
        /// chosen options.
        /// </summary>
        private void ShowSheetStaplePackOptionDetail() {
            drawerManager.AddDrawer(new SheetsOptionsDetail(ViewModel.ShareSheetsOptions));
        }

        /// <summary>
        /// SetShareViewModel has to run first, because the StaplePackDetail is built from
        /// ViewModel.Share.
        /// </summary>
        private void ShowStaplePackDrawer(SheetsOptionsDetailViewModel sheetOptionsViewModel) {
            ViewModel.SetShareViewModel(sheetOptionsViewModel);

            var detail = new StaplePackDetail(ViewModel.Share);

            drawerManager.AddDrawer(detail);
        }

        /// <summary>
        /// Passes the selection count so that the manager can choose between the single-sheet and
        /// multi-sheet detail. It is public, so it can be called outside the selection handlers.
        /// </summary>
        public void SheetSelectionChanged() {
            // We still toggle sheet details being open when this fires. The
            // user can have multiple sheets selected, so maybe one sheet's
            // details are open, but then they multi-select some more, so
            // then we may show the "multiple sheet" detail view instead.
            drawerManager.SwapDrawersForSelectionChange(
                ViewModel.Edit,
                ViewModel.MultiEdit,
                application.Events,
                documentService.OpenAttachment,
                ViewModel.SelectedSheets.Count
            );
        }

        /// <summary>
        /// Uses the first tile in the sheet text search section. It returns false when there is
        /// none; otherwise it returns the result of scrolling the grid to that tile.
        /// </summary>
        public async Task<bool> ScrollToFirstSheetTextResult() {
            var sheet = ViewModel.Filter.SheetTiles.FirstOrDefault(x => x.Section?.Type == SheetSectionType.SheetTextSearch);
            if (sheet != null) {
                // Set search term before scroll in case list's collection updates
                application.Events.SheetListScrollToSheetText.Fire(new SheetSearchEventArgs(term: ViewModel.Filter.SearchFilter, type: SheetSearchEventArgs.SheetSearchType.Text));
                return await sheetGridView.ScrollIntoViewWhenReady(sheet);
            }
            return false;
        }

        /// <summary>
        /// Opening builds a new GridViewFilter each time. Closing calls CloseAll, which shuts every
        /// drawer and not only the filter.
        /// </summary>
        private void UpdateFilterDrawer(bool open, bool animateSheetVersionOnOpen = false) {
            if (open) {
                var filterDrawer = new GridViewFilter(ViewModel.Filter);

                if (animateSheetVersionOnOpen) {
                    EventHandler onOpenCompleted = null;
                    // The handler removes itself on the first OpenCompleted, so the bounce happens
                    // once, 250 ms after opening. It is declared null first so that the lambda can
                    // refer to itself.
                    onOpenCompleted = async (sender, args) => {
                        filterDrawer.Drawer.OpenCompleted -= onOpenCompleted;
                        await Task.Delay(bounceDelayMs);

                        filterDrawer.versionsComboBox.AnimateBounce(bounceCount);
                    };
                    filterDrawer.Drawer.OpenCompleted += onOpenCompleted;
                }

                // The filter count is refreshed before the drawer opens, so the badge and the
                // drawer agree.
                ViewModel.Filter.UpdateNumberOfSelectedFilters();

                drawerManager.AddDrawer(filterDrawer);
            } else {
                drawerManager.CloseAll();
            }
        }


        /// <summary>
        /// Unlike SheetSelectionChanged, this passes only whether more than one sheet is selected.
        /// For example, one selected sheet gives false.
        /// </summary>
        private void ToggleSheetDetailDrawer() {
            drawerManager.ToggleSheetDetailDrawer(
                ViewModel.Edit,
                ViewModel.MultiEdit,
                application.Events,
                documentService.OpenAttachment,
                ViewModel.SelectedSheets.Count > 1
            );
        }

        /// <summary>
        /// The search-result event fires only while a search is active. It is typed Title when
        /// there is no sheet text term, and Text otherwise. SheetFound is raised in both cases.
        /// </summary>
        protected void OnSheetFound(ISheetListItem sheet, NavigationSource navSource, string sheetTextSearchTerm) {
            if (!string.IsNullOrEmpty(ViewModel.Filter.SearchFilter)) {
                application.Events.SheetListSearchResultSelected.Fire(new SheetSearchEventArgs(sheet.Uid, ViewModel.Filter.SearchFilter, string.IsNullOrEmpty(sheetTextSearchTerm) ? SheetSearchEventArgs.SheetSearchType.Title : SheetSearchEventArgs.SheetSearchType.Text));
            }
            SheetFound?.Invoke(this, new SheetFoundEventArgs(sheet, navSource, sheetTextSearchTerm));
        }

        /// <summary>
        /// The grid selection is checked first, so it wins over a list selection. The opened set is
        /// taken from the current filter.
        /// </summary>
        private void ContextMenu_OpenInNewWindow(object sender, RoutedEventArgs e) {
            if (sheetGridView.SelectedItem is SheetTileViewModel sheetGridViewModel) {               
                projectTabs.OpenSheet(project.SheetRepository.GetFilteredSet(sheetGridViewModel.Sheet.GetSheet(), ViewModel.Filter), NavigationSource.GridView, true,
                        sheetTextSearchTerm: sheetGridViewModel.SheetTextSearchTerm);
                return;
            }
            if (sheetListView.SelectedItem is SheetTileViewModel sheetListViewModel) {
                projectTabs.OpenSheet(project.SheetRepository.GetFilteredSet(sheetListViewModel.Sheet.GetSheet(), ViewModel.Filter), NavigationSource.ListView, true,
                    sheetTextSearchTerm: sheetListViewModel.SheetTextSearchTerm);
            }
        }

        /// <summary>
        /// The confirmed item's DataContext supplies the tile. Items without one are ignored.
        /// </summary>
        private void SheetGridViewItemConfirmed(object sender, DordeTor.Ui.ListViewItem e) {
            var viewModel = (e as FrameworkElement)?.DataContext as SheetTileViewModel;
            if (viewModel != null) {
                OnSheetFound(viewModel.Sheet, NavigationSource.GridView,
                    viewModel.SheetTextSearchTerm);
            }
        }

        /// <summary>
        /// With no selected tile, marking the event handled stops the menu from opening. Otherwise
        /// the header reflects the sheet's current favourite state.
        /// </summary>
        private void Grid_ContextMenuOpening(object sender, ContextMenuEventArgs e) {
            var selected = sheetGridView.SelectedItem as SheetTileViewModel;
            if (selected != null) {
                gridToggleFavoriteMenuItem.Header = selected.Sheet.IsFavorite
                    ? DordeTor.Localization.Resources.Unfavorite
                    : DordeTor.Localization.Resources.Favorite;
            } else {
                e.Handled = true;
            }
        }

        private void List_ContextMenuOpening(object sender, ContextMenuEventArgs e) {
            var selected = sheetListView.SelectedItem as SheetTileViewModel;
            if (selected != null) {
                listToggleFavoriteMenuItem.Header = selected.Sheet.IsFavorite
                    ? DordeTor.Localization.Resources.Unfavorite
                    : DordeTor.Localization.Resources.Favorite;
            } else {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Without upload permission a permission dialog is shown instead of starting the upload.
        /// </summary>
        private async Task UploadSheetsImpl() {
            if (ViewModel.CanUploadSheets) {
                await SheetUploadUtils.UploadSheets(ViewModel?.CanUploadSheets ?? false, project, application.Events, ApplicationArea.SheetList);
            } else {
                await DialogHelper.InsufficientPermissions(DialogHelper.PermissionWarningType.Sheets);
            }
        }

        /// <summary>
        /// Unlike the button, a drop does not check CanUploadSheets first; it passes the flag to
        /// ProcessSheets along with the files. This handler is async void because event handlers
        /// must return void.
        /// </summary>
        private async void Dragdrop_DropComplete(object sender, DropCompleteEventArgs args) {
            await SheetUploadUtils.ProcessSheets(args.DroppedFiles, ViewModel?.CanUploadSheets ?? false, project, application.Events, ApplicationArea.SheetList);
        }

        private void FavoriteIcon_MouseUp(object sender, MouseButtonEventArgs e) {
            // A tile with no view model gives a null entry here; FavoriteSheets then drops null
            // entries and raises one event per remaining sheet.
            FavoriteSheets(new[] { ((sender as FrameworkElement)?.DataContext as SheetTileViewModel)?.Sheet }, NavigationSource.GridView);
            e.Handled = true;
        }

        /// <summary>
        /// Nulls are filtered lazily. Each event carries a null search term.
        /// </summary>
        private void FavoriteSheets(IEnumerable<ISheetListItem> sheetsToFavorite, NavigationSource source) {
            var sheetList = sheetsToFavorite.Where(x => x != null);
            foreach (var sheet in sheetList) {
                SheetFavorited?.Invoke(this, new SheetFoundEventArgs(sheet, source, null));
            }
        }

        /// <summary>
        /// The filter drawer opens with the version bounce before the selection is made. If the
        /// version set is not found, ProjectItemNotFoundException is thrown and the drawer stays
        /// open.
        /// </summary>
        public void NavigateToVersionSet(string versionSetUid) {
            UpdateFilterDrawer(true, true);
            var sheetFilterSelected = ViewModel.Filter.SelectVersionSet(versionSetUid);

            if (!sheetFilterSelected) {
                throw new ProjectItemNotFoundException("VersionSet", versionSetUid);
            }
        }

        public async Task NavigateToUploadSheets() {
            await UploadSheetsImpl();
        }

        /// <summary>
        /// The hyperlink's TargetName holds the tag uid. The tag is selected and the drawer opened
        /// before a missing tag throws ProjectItemNotFoundException.
        /// </summary>
        private void FilterToTag(object sender, RoutedEventArgs args) {
            args.Handled = true;
            if ((args.Source as Hyperlink)?.TargetName is string tagUid) {
                var sheetFilterSelected = ViewModel.Filter.SelectTag(tagUid);

                UpdateFilterDrawer(true);
                if (!sheetFilterSelected) {
                    throw new ProjectItemNotFoundException("Tag", tagUid);
                }
            }
        }

        /// <summary>
        /// The tab visibility hooks do nothing on this screen.
        /// </summary>
        void ITab.Shown() {
        }

        void ITab.Hidden() {
        }

        void ITab.Reselected() {
        }

        /// <summary>
        /// The text goes to the menu bar's search box, which is bound two-way to the filter's
        /// SearchFromUi.
        /// </summary>
        public override void OpenSearch(string searchText = null) {
            MenuBar.SetSearch(searchText);
        }
    }
}
