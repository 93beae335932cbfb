using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Feature.Collaboration.Photos.Screens;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.Properties;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    /// <summary>
    /// The handlers the sheet viewer's constructor hooks up: entering and leaving a sheet, the
    /// search results, the BIM disambiguation menu, the drawers' photo, hyperlink and 3D requests,
    /// and the photo log button.
    /// </summary>
    public partial class SheetViewer
    {
        private readonly Constructor<SuspendableModelViewerScreen> modelViewerScreenFactory;
        private readonly Constructor<SuspendablePhotoLogScreen> photoLogFactory;

        /// <summary>
        /// The BIM object id behind each item of the disambiguation menu.
        /// </summary>
        private Dictionary<DisambiguationMenuItemViewModelBase, uint> bimDisambiguationDbIds =
            new Dictionary<DisambiguationMenuItemViewModelBase, uint>();

        /// <summary>
        /// The search matches cycled through, the one shown, and how often they wrapped around.
        /// </summary>
        private ImmutableList<Rect> snapResults;
        private int snapResultIndex;
        private int snapResultCycles;

        /// <summary>
        /// Hooks the viewer to the sheet that became current; what it hooks ends with sheetDisposables.
        /// </summary>
        private void EnterViewer(SheetVersionViewModel sheet, CompositeDisposable sheetDisposables)
        {
            OnSheetChanged(sheet, sheetDisposables);
            SetupKeyBindings();

            this.WhenAnyValue(x => x.ViewModel.CurrentSheetMatch)
                .Subscribe(ApplySheetSearchImpl)
                .AddTo(sheetDisposables);

            this.Events().KeyDown
                .Subscribe(HandleKeyPress)
                .AddTo(sheetDisposables);
        }

        /// <summary>
        /// Unhooks the viewer from the sheet that stops being current.
        /// </summary>
        private void ExitViewer()
        {
            KeyBindings.Remove(sheetBindings);
            snapResults = null;
        }

        /// <summary>
        /// Keyboard focus fix: a key released outside a text field and the drawers gives the
        /// keyboard focus back to the sheet image, so the sheet's shortcuts keep working.
        /// </summary>
        private void SetKeyboardFocusOnRenderView(KeyEventArgs e)
        {
            if (Keyboard.FocusedElement is TextBoxBase || DetailDrawerContainer.IsKeyboardFocusWithin)
            {
                return;
            }

            sheetImage.Focus();
        }

        /// <summary>
        /// Brings the next search match of this sheet into view; a new search starts at its first
        /// match. Once the matches wrapped around twice, the matches on other sheets are told once.
        /// </summary>
        private void CycleSnapResult(int step)
        {
            var matches = ViewModel.CurrentSheetMatch;
            if (matches == null || matches.Count == 0)
            {
                snapResults = null;
                return;
            }

            if (!ReferenceEquals(matches, snapResults))
            {
                snapResults = matches;
                snapResultIndex = 0;
                snapResultCycles = 0;
            }
            else
            {
                var next = (snapResultIndex + step) % matches.Count;
                if (next <= snapResultIndex)
                {
                    snapResultCycles++;
                }

                snapResultIndex = next;
            }

            var match = new SheetTextHighlightVisual(ViewModel.CurrentSheet.Sheet.PugSize, matches[snapResultIndex]);
            sheetImage.FocusView(match.Bounds, new Thickness(0));

            if (snapResultCycles >= 2 && !DordeTorSettings.Default.WereTwoCyclesOnSnapInfoShown &&
                !string.IsNullOrEmpty(ViewModel.OtherSheetsMatchText))
            {
                DordeTorSettings.Default.WereTwoCyclesOnSnapInfoShown = true;
                Window.ToastManager.ShowToast(ViewModel.OtherSheetsMatchText, Toast.LongToastDuration);
            }
        }

        private void MenuBar_SearchTextBoxGotFocus()
        {
            application.Events.SheetViewSearchFocused.Fire(new SheetSearchEventArgs(ViewModel.CurrentSheet?.Sheet.Uid,
                ViewModel.SearchString, SheetSearchEventArgs.SheetSearchType.Text));
        }

        /// <summary>
        /// The banner's link to the matches on other sheets opens the project's sheet search.
        /// </summary>
        private async void OtherMatchesHyperlink_Click(object sender, RoutedEventArgs e)
        {
            application.Events.SheetViewNavigateToProjectSearch.Fire(new SheetSearchEventArgs(ViewModel.CurrentSheet?.Sheet.Uid,
                ViewModel.SearchString, SheetSearchEventArgs.SheetSearchType.Text));
            await Window.Open(new NavigationPath(ViewModel.GetSearchNavigationUri(), new NavigationContext(NavigationType.Unknown)));
        }

        /// <summary>
        /// A double click that no tool took opens the detail drawer of the one selected markup, as
        /// the action bar's edit button does.
        /// </summary>
        private void DoubleClickHandler(EventPattern<DoubleClickEventArgs> e)
        {
            if (sheetImage.ViewModel.SelectionManager.Selected.Count == 1 && !drawerManager.HasOpenDrawer && !AreDetailDrawersDisabled)
            {
                annotationManager.ToggleEditDrawer();
            }
        }

        /// <summary>
        /// Brings the single-markup controls (action bar, sheet navigation, BIM menu) in line with a
        /// running sheet action, an open drawer or an active tool.
        /// </summary>
        private void CollapseNonMultiAnnotationControls()
        {
            annotationManager.UpdateActionBar();
            UpdateSheetNavigation();
            UpdateBimDisambigMenu();
        }

        /// <summary>
        /// The action bar and the BIM menu are placed within the viewer's size.
        /// </summary>
        private void SheetViewer_SizeChanged(SizeChangedEventArgs e)
        {
            annotationManager.UpdateActionBar();
            UpdateBimDisambigMenu();
        }

        /// <summary>
        /// A context menu opened over the previous sheet would paste onto the new one, so it closes.
        /// </summary>
        private void RebuildSheetsContextMenu(SheetVersionViewModel sheet)
        {
            sheetImageContextMenu.IsOpen = false;
        }

        /// <summary>
        /// Focuses what the view model's SheetItemFocus names: a markup with its comment or task, a
        /// markup given by uid, or a comment of the markup already selected.
        /// </summary>
        private void FocusLastSheetActionLocation()
        {
            var focus = ViewModel.SheetItemFocus;
            if (focus?.Annotation != null)
            {
                FocusCommentAndTaskImpl();
            }
            else if (!string.IsNullOrEmpty(focus?.MarkupUid))
            {
                if (sheetImage.ZoomableCanvas?.AllAnnotationsRealized == true)
                {
                    SelectAnnotation(focus.MarkupUid);
                }
                else
                {
                    void SelectOnceRealized(object sender, EventArgs args)
                    {
                        sheetImage.CanvasAnnotationsRealized -= SelectOnceRealized;
                        SelectAnnotation(focus.MarkupUid);
                    }

                    sheetImage.CanvasAnnotationsRealized += SelectOnceRealized;
                    disposables.Add(() => sheetImage.CanvasAnnotationsRealized -= SelectOnceRealized);
                }
            }
            else if (focus?.CommentUid != null)
            {
                drawerManager.Focus(focus.CommentUid);
                ViewModel.SheetItemFocus = null;
            }
        }

        private void OnPhotoClickedHandler(object sender, LaunchPhotoGalleryEventArgs e)
        {
            LaunchPhotoGallery(e.PhotoItem, sender as DerivedCollection<PhotoItemViewModel>);
        }

        /// <summary>
        /// A hyperlink that got a new target changes the sheet's related links and the action bar.
        /// </summary>
        private void OnHyperlinkTargetUpdated(object sender, EventArgs e)
        {
            ViewModel.UpdateRelatedLinks(ViewModel.CurrentSheet?.PgSheet);
            UpdateActionBarVisibility();
        }

        /// <summary>
        /// Opens the sheet's BIM model in the 3D viewer at the selected object.
        /// </summary>
        private void ViewIn3d(object sender, ViewIn3dEventArgs e)
        {
            var model = ViewModel.CurrentSheet?.PgSheet?.Bim?.Model;
            if (model == null)
            {
                return;
            }

            var dbId = sheetImage.ViewModel.BimObjectSelectionManager.Selection?.DbId;
            Window.PushScreen<ModelViewerScreen>(modelViewerScreenFactory(_ => new SuspendableModelViewerScreen(model, dbId, project)));
        }

        /// <summary>
        /// Opens the photo log filtered to this sheet.
        /// </summary>
        private void PhotosButtonTapped()
        {
            var sheetUid = ViewModel.LatestVersion?.Uid ?? ViewModel.CurrentSheet.Sheet.Uid;
            var sheetFilter = new AppliedFilter { Key = "Sheets", Values = new[] { sheetUid } };
            Window.PushScreen<PhotoLog>(photoLogFactory(_ => new SuspendablePhotoLogScreen(project, false, new[] { sheetFilter })));
        }

        /// <summary>
        /// The BIM objects under a click become the items of the disambiguation menu.
        /// </summary>
        private void BimObjectSelectionManager_CandidateSelectionChanged(object sender, EventArgs e)
        {
            var selectionManager = sheetImage.ViewModel.BimObjectSelectionManager;
            var items = selectionManager.CandidateSelection
                .Select(visual => (visual.DbId, BimObject: ViewModel.GetBimProperties(visual.DbId)))
                .Where(x => x.BimObject != null)
                .Select(x => (x.DbId, Item: (DisambiguationMenuItemViewModelBase) new BimDisambiguationMenuItemViewModel(x.BimObject)))
                .ToArray();

            bimDisambiguationDbIds = items.ToDictionary(x => x.Item, x => x.DbId);
            bimDisambiguationItems = items.Select(x => x.Item).ToImmutableArray();
            bimDisambiguationClickPoint = selectionManager.ClickPoint;
            UpdateBimDisambigMenu();
        }

        /// <summary>
        /// The object picked in the disambiguation menu becomes the BIM selection and its property
        /// categories open.
        /// </summary>
        private void BimDisambigMenuItemConfirmed(object sender, ListViewItem item)
        {
            if (item.DataContext is BimDisambiguationMenuItemViewModel menuItem &&
                bimDisambiguationDbIds.TryGetValue(menuItem, out var dbId))
            {
                sheetImage.ViewModel.BimObjectSelectionManager.SetSelection(dbId);
                drawerManager.OpenBimPropertyCategoriesDrawer(menuItem.BimObject, ViewModel.CurrentSheet.PgSheet);
            }
        }

        /// <summary>
        /// The photo markups to report: the selected ones when there is a selection, else every
        /// visible one.
        /// </summary>
        private ImmutableList<Photos> GetPhotosToExport()
        {
            var selected = Dispatcher.Invoke(() => sheetImage.ViewModel.SelectionManager.Selected
                .Select(x => x.Annotation?.Annotation)
                .ToArray());
            if (selected.Length > 0)
            {
                return selected.OfType<Photos>().ToImmutableList();
            }

            return GetVisibleAnnotations().OfType<Photos>().ToImmutableList();
        }

        /// <summary>
        /// The markups that the filters show.
        /// </summary>
        private Annotation[] GetVisibleAnnotations()
        {
            return ViewModel.Filters.AnnotationVisuals.OfType<IAnnotationVisual>()
                .Where(x => x.IsVisible)
                .Select(x => x.Annotation)
                .ToArray();
        }
    }
}
