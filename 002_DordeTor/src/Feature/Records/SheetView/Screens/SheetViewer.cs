/*
 * Runs the interactive behaviour of the sheet screen. It shows, sizes and places the BIM
 * disambiguation menu at the clicked point. It turns search matches into merged highlight patches
 * that are added to the sheet in chunks on the dispatcher. It creates each annotation's visual
 * once, caches it, and records it with the filters before it is added. It also handles edit modes,
 * Escape, closing, focusing a comment or task through selection (waiting until annotations are
 * realized if needed), and the keyboard bindings. Both show/hide routines keep the last visible
 * state in a field so their storyboards restart only when that state changes.
 */
using DordeTor.Dialogs;
using static DordeTor.Feature.Records.SheetView.AnnotationManager;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Feature.Records.SheetView.Converters;
using DordeTor.Feature.Records.SheetView.Dialogs;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.Utils.Modes;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Ui.Dialogs;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;

namespace DordeTor.Feature.Records.SheetView.Screens
{
  public partial class SheetViewer : SheetViewerBase, IDisposable, IScreenContainer
  {
    /// <summary>
    /// Decides whether the BIM disambiguation menu should be visible. If it should, the menu is
    /// sized and placed at the stored click point. It shows only when BIM mode is on, there are
    /// items, no sheet action is running and the click point lies in the canvas's current viewbox.
    /// The Viewed and Dismissed events fire only on a change of state, tracked by
    /// bimDisambigMenuShowing, so repeated calls in the same state fire nothing.
    /// </summary>
    void UpdateBimDisambigMenu()
    {
      var shouldShow = ViewModel.BimModeEnabled && this.bimDisambiguationItems.Length > 0;
      shouldShow &= !ViewModel.IsPerformingSheetAction;

      var width = 0.0;
      var height = 0.0;
      var location = new Point();
      // With no ZoomableCanvas, width and height stay 0 and the anchor stays at the origin;
      // visibility then rests only on the flags above.
      if (this.sheetImage.ZoomableCanvas != null)
      {
        width = this.bimDisambigMenuCanvas.ActualWidth;
        height = this.bimDisambigMenuCanvas.ActualHeight;
        // The click point is in canvas coordinates. It is translated into the menu canvas on every
        // call, so after a pan or zoom the menu follows the point the next time this runs.
        location = this.sheetImage.ZoomableCanvas.TranslatePoint(this.bimDisambiguationClickPoint, this.bimDisambigMenuCanvas);

        // Once the user pans the clicked point out of view, the menu hides rather than staying
        // anchored to an off-screen spot.
        if (!this.sheetImage.ZoomableCanvas.ActualViewbox.Contains(this.bimDisambiguationClickPoint))
        {
          shouldShow = false;
        }
      }

      if (!shouldShow)
      {
        // Dismissed fires only if the menu was showing, so hiding an already hidden menu raises no
        // event.
        if (this.bimDisambigMenuShowing)
        {
          this.application.Events.BimDisambiguationDismissed.Fire(
            new BimSheetEventArgs(this.project.Uid, this.ViewModel.CurrentSheet.Sheet.Uid));

          this.bimDisambigMenuShowing = false;
        }

        // The show animation is stopped before the hide begins so the two storyboards don't both
        // act on the menu, and hit testing is turned off so the fading menu can't be clicked.
        this.showBimDisambigMenuStoryboard.Stop(this.bimDisambigMenu);
        this.hideBimDisambigMenuStoryboard.Begin(this.bimDisambigMenu, true);
        this.bimDisambigMenu.IsHitTestVisible = false;
        return;
      }

      this.bimDisambigMenu.ItemsSource = this.bimDisambiguationItems;
      // Setting Width and Height to NaN lets the menu measure to its content. UpdateLayout forces
      // that measurement now, so DesiredSize and the first item container are current for the
      // positioner.
      this.bimDisambigMenu.Width = double.NaN;
      this.bimDisambigMenu.Height = double.NaN;
      this.bimDisambigMenu.UpdateLayout();

      var desiredSize = this.bimDisambigMenu.DesiredSize;
      var listItem = (this.bimDisambigMenu.ItemContainerGenerator.ContainerFromIndex(0) as FrameworkElement);
      // Row height is read from the first generated item container; if none exists yet it is 0.
      var rowHeight = listItem?.DesiredSize.Height ?? 0;

      var positioner = new MenuPositioner(8, 0.333);
      // The positioner gets the menu canvas bounds, the anchor point, the menu's natural size and
      // the row height. The returned rectangle supplies both the size applied to the menu and its
      // Canvas.Left/Top.
      var position = positioner.Position(
        new RectangleD(0, 0, width, height),
        location.ToPointD(),
        desiredSize.ToSizeD(),
        rowHeight);

      this.bimDisambigMenu.Width = position.Width;
      this.bimDisambigMenu.Height = position.Height;
      this.bimDisambigMenu.SetValue(Canvas.LeftProperty, position.X);
      this.bimDisambigMenu.SetValue(Canvas.TopProperty, position.Y);

      // Every placement starts the list at its top, even when the menu was already open.
      this.bimDisambigMenu.ScrollToTop();

      if (!this.bimDisambigMenuShowing)
      {
        this.application.Events.BimDisambiguationViewed.Fire(
          new BimSheetEventArgs(this.project.Uid, this.ViewModel.CurrentSheet.Sheet.Uid));

        this.bimDisambigMenuShowing = true;
      }

      this.bimDisambigMenu.IsHitTestVisible = true;
      this.hideBimDisambigMenuStoryboard.Stop(this.bimDisambigMenu);
      this.showBimDisambigMenuStoryboard.Begin(this.bimDisambigMenu, true);
    }

    /// <summary>
    /// Replaces the search highlights on the current sheet. Existing SheetTextHighlightVisuals are
    /// taken from the image source and removed through ChunkDispatch. The new match rectangles are
    /// merged into patches and then added. A null argument is treated as an empty list, so it only
    /// clears.
    /// </summary>
    public void ApplySheetSearchImpl(ImmutableList<Rect>? currentSheetMatches)
    {
      var spatialItemsSource = (MultiScaleImageSpatialItemsSource?)this.sheetImage.Source;
      var existingHighlights = spatialItemsSource
        ?.SheetVisuals.OfType<SheetTextHighlightVisual>().ToList() ?? new List<SheetTextHighlightVisual>();

      if (existingHighlights.Count > 0)
      {
        this.Dispatcher.ChunkDispatch(RemoveVisual, existingHighlights);
      }

      if (currentSheetMatches == null)
      {
        currentSheetMatches = ImmutableList<Rect>.Empty;
      }

      if (currentSheetMatches.Count > 0)
      {
        // For each match, any patches already in the tree whose bounds intersect it are removed
        // and replaced by one patch holding all their text rects plus the new one. Example: A is
        // inserted alone; B overlaps A, so A is replaced by patch {A,B}; C then touches only that
        // patch and the result is {A,B,C}. A match that intersects nothing is inserted as its own
        // patch.
        var quadTree = new PriorityQuadTree<SheetTextHighlightVisual>();
        var newClippedRects = currentSheetMatches.Select(
          rect => new SheetTextHighlightVisual(this.ViewModel.CurrentSheet.Sheet.PugSize, rect));

        foreach (var newSheetRect in newClippedRects)
        {
          var intersectingPatches = quadTree.GetItemsIntersecting(newSheetRect.Bounds).ToList();
          if (intersectingPatches.Count > 0)
          {
            intersectingPatches.Add(newSheetRect);
            var newPatch = new SheetTextHighlightVisual(
              newSheetRect.SheetSize,
              intersectingPatches.SelectMany(x => x.SheetTextRects).ToArray());

            foreach (var patch in intersectingPatches)
            {
              quadTree.Remove(patch);
            }

            quadTree.Insert(newPatch, newPatch.Bounds);
          }
          else
          {
            quadTree.Insert(newSheetRect, newSheetRect.Bounds);
          }
        }

        // This handles the case where the user searches while loading. We need to keep the sheet interactive
        // and add these in the background rather than blocking the thread until they're added using the
        // "normal" approach.
        if (this.sheetImage.ZoomableCanvas?.IsLoaded == true)
        {
          // With the canvas already loaded, the patches go straight to ChunkDispatch, each through
          // AddVisualToSheet, so they pass the filter bookkeeping there.
          this.Dispatcher.ChunkDispatch(
            visual => this.AddVisualToSheet(visual),
            quadTree.Where(x => x != null).ToArray());
        }
        else
        {
          // Wait for the view to load to do this or else CreateIfMissingAndGetDrawnForBackground will do
          // it immediately
          void ExecuteOnceLoaded(object sender, RoutedEventArgs args)
          {
            this.Dispatcher.ChunkDispatch(
              visual => this.AddVisualToSheet(visual),
              quadTree.Where(x => x != null).ToArray());

            (sender as FrameworkElement)!.Loaded -= ExecuteOnceLoaded;
          }

          // The handler runs on the next Loaded event and unhooks itself. The disposable also
          // removes it if the view never loads before disposal.
          this.sheetImage.Loaded += ExecuteOnceLoaded;
          this.disposables.Add(() => this.sheetImage.Loaded -= ExecuteOnceLoaded);
        }
      }
    }

    /// <summary>
    /// Shows the sheet navigation buttons unless a sheet action or an active annotation toolbar
    /// interaction is under way. The previousShouldShowSheetNavigation check returns early when
    /// nothing changed, so the storyboards restart only on a transition.
    /// </summary>
    void UpdateSheetNavigation()
    {
      var shouldShow = !ViewModel.IsPerformingSheetAction;
      shouldShow &= !annotationManager.ToolbarViewModel.IsActiveInteraction;

      if (shouldShow == this.previousShouldShowSheetNavigation)
      {
        return;
      }

      if (shouldShow)
      {
        hideNavigationStoryboard.Stop(this.sheetNavigationButtons);
        showNavigationStoryboard.Begin(this.sheetNavigationButtons, true);
      }
      else
      {
        showNavigationStoryboard.Stop(this.sheetNavigationButtons);
        hideNavigationStoryboard.Begin(this.sheetNavigationButtons, true);
      }

      this.previousShouldShowSheetNavigation = shouldShow;
    }

    /// <summary>
    /// Opens the layers dialog for the selected annotations, leaving out auto hyperlinks. It
    /// returns without a dialog when nothing remains after that filter.
    /// </summary>
    private async void MultiLayersButton_OnClick(object sender, RoutedEventArgs e)
    {
      var selectedAnnotationsWithoutHyperlinks =
        this.sheetImage.ViewModel.SelectionManager.Selected.FilterAutoHyperlinks().ToArray();
      var selectedAnnotations = selectedAnnotationsWithoutHyperlinks.Select(x => x.Annotation.Annotation).ToArray();
      if (selectedAnnotations.Length == 0)
      {
        return;
      }

      var dialog = new LayersDialog(selectedAnnotations, DialogHelper.CannotUpdateAnnotationLayers);
      await this.Window.ShowDialog(dialog);
    }


    /// <summary>
    /// Under critSec, asks SheetImage to add the visual and returns a task. The task completes
    /// after a Background-priority dispatcher callback, with the presenter's first visual child
    /// cast to AnnotationHost. The result is null when the presenter is null or has no children at
    /// that point. The lock covers the add and the scheduling, not the later lookup, which runs on
    /// the dispatcher.
    /// </summary>
    private Task<AnnotationHost?> AddVisualToSheetImpl(ISheetVisual visual)
    {
      lock (critSec)
      {
        var annotationAdded = new TaskCompletionSource<AnnotationHost>();
        var presenter = this.SheetImage.AddAnnotation(visual);

        this.Dispatcher.InvokeAsync(
          () =>
          {
            if (presenter != null && VisualTreeHelper.GetChildrenCount(presenter) > 0)
            {
              var container = (AnnotationHost)VisualTreeHelper.GetChild(presenter, 0);
              annotationAdded.SetResult(container);
            }
            else
            {
              annotationAdded.SetResult(null);
            }
          },
          DispatcherPriority.Background);

        return annotationAdded.Task;
      }
    }

    public Task<AnnotationHost?> AddAnnotationToSheet(Annotation annotation)
    {
      return this.AddVisualToSheet(CreateVisual(annotation));
    }

    /// <summary>
    /// Keeps one visual per annotation in addedVisuals, so later calls for the same annotation
    /// return the cached visual without converting again. The converter must yield exactly one
    /// visual; Single throws if it yields none or several, and in that case nothing is cached.
    /// </summary>
    public IAnnotationVisual? CreateVisual(Annotation annotation)
    {
      lock (critSec)
      {
        if (!this.addedVisuals.ContainsKey(annotation))
        {
          var visitor = new AnnotationConverter(this.lineSnapper);
          annotation.Accept(visitor);
          this.addedVisuals[annotation] = visitor.Visuals.Single();
        }

        return this.addedVisuals[annotation];
      }
    }

    /// <summary>
    /// Annotation visuals are appended to the filter's CreatedAfterFilterApplied and
    /// AnnotationVisuals before the add. Because of the ?. operator, a list that is still null
    /// stays null rather than being started with this visual. The returned task comes from
    /// visualAdder indexed by the visual.
    /// </summary>
    public Task<AnnotationHost?> AddVisualToSheet(ISheetVisual visual)
    {
      if (visual is IAnnotationVisual)
      {
        var sheetViewerFilters = this.ViewModel.Filter.Filters as ISheetViewerFiltersWithVisuals;
        if (sheetViewerFilters != null)
        {
          // We have to do this here because the viewmodel may not be loaded yet
          sheetViewerFilters.CreatedAfterFilterApplied =
            sheetViewerFilters.CreatedAfterFilterApplied?.Add(visual);

          sheetViewerFilters.AnnotationVisuals =
            sheetViewerFilters.AnnotationVisuals?.Add(visual);
        }
      }

      return this.visualAdder[visual];
    }

    public void SetModeUnrestricted()
    {
      this.Mode = new UnrestrictedSheetEditMode();
    }

    public void SetModePlaceStamp(Punch task)
    {
      this.Mode = new PlaceStampSheetEditMode(task);
    }

    /// <summary>
    /// Uses the project's first punch definition, so the project needs at least one, and passes the
    /// screen's CloseCommand to the mode.
    /// </summary>
    public void SetModePlaceStamp(PlaceStampCallback stampPlacedCallback)
    {
      this.Mode = new PlaceStampSheetEditMode(this.project.PunchDefinitions[0], stampPlacedCallback, this.screenControl.CloseCommand);
    }

    /// <summary>
    /// Escape handling runs as a cascade, and the first step that acts returns true. The order is:
    /// popups, closing the screen in a non-Unrestricted mode, resetting the tool to the pointer,
    /// closing drawers, clearing the selection. For example, with a drawer open and annotations
    /// selected, the first Escape closes the drawer and the second deselects. False means nothing
    /// here used the key.
    /// </summary>
    public override Task<bool> HandleEscapeKey()
    {
      if (this.annotationManager.HideAllPopups())
      {
        return Task.FromResult(true);
      }

      // In any mode other than Unrestricted, Escape tries CloseCommand. It counts as handled only
      // if SafeExecute reports true; otherwise the cascade goes on.
      if (this.Mode.Mode != SheetEditMode.Unrestricted && this.screenControl.CloseCommand.SafeExecute(null, false) == true)
      {
        return Task.FromResult(true);
      }

      if (this.annotationManager.ResetToPointer())
      {
        return Task.FromResult(true);
      }

      if (this.drawerManager.HasOpenDrawer)
      {
        this.drawerManager.CloseAll();
        return Task.FromResult(true);
      }

      if (this.sheetImage.ViewModel.SelectionManager.Selected.Any())
      {
        this.sheetImage.ViewModel.SelectionManager.DeselectAll();
        return Task.FromResult(true);
      }

      return Task.FromResult(false);
    }

    /// <summary>
    /// The feature tip is dismissed on every call. The current mode's OnClose decides the outcome,
    /// and only on true is the screen removed from the window along with its descendants.
    /// </summary>
    public override async Task<bool> Close()
    {
      this.backFeatureTip.Dismiss();

      var sheetCloseResult = await this.Mode.OnClose();

      if (sheetCloseResult)
      {
        Window.RemoveWithDescendants(this);
      }

      return sheetCloseResult;
    }

    /// <summary>
    /// Acts on ViewModel.SheetItemFocus; for a stamp it targets the punch's active stamp when there
    /// is one. If that annotation is already selected, the drawer focuses the comment (or the task
    /// tab when there is no CommentUid) and the focus is cleared. Otherwise the annotation is
    /// selected now if all canvas annotations are realized, or once the canvas reports they are.
    /// </summary>
    private void FocusCommentAndTaskImpl()
    {
      var annotation = this.ViewModel.SheetItemFocus.Annotation;
      if (annotation is Stamp stamp)
      {
        annotation = stamp.Punch.ActiveStamp ?? annotation;
      }

      var uid = annotation.Uid;

      if (this.sheetImage.ViewModel.SelectionManager.Selected
        .Any(x => x.Annotation.Annotation.Uid == uid))
      {
        // already selected, just focus on the comment or task
        if (this.ViewModel.SheetItemFocus.CommentUid != null)
        {
          this.drawerManager.Focus(this.ViewModel.SheetItemFocus.CommentUid);
        }
        else
        {
          this.drawerManager.SelectTaskTab();
        }

        // Clear out the item we want information for
        this.ViewModel.SheetItemFocus = null;
      }
      else
      {
        // not selected, must select before we can focus comment or a task
        if (this.sheetImage.ZoomableCanvas?.AllAnnotationsRealized == true)
        {
          this.SelectAnnotation(uid);
        }
        else
        {
          void SelectOnceRealized(object sender, EventArgs args)
          {
            this.sheetImage.CanvasAnnotationsRealized -= SelectOnceRealized;
            this.SelectAnnotation(uid);

            // Because this can open during a selection, which normally triggers multiple updates, we need
            // to tell the filter manager to immediately calculate even filtered out annotations.
            this.ViewModel.Filter.Filters.ApplyFilters();
          }

          this.sheetImage.CanvasAnnotationsRealized += SelectOnceRealized;
          // The handler unhooks itself after its first run, and is also removed on dispose in case
          // the annotations are never realized.
          disposables.Add(() => this.sheetImage.CanvasAnnotationsRealized -= SelectOnceRealized);
        }
      }
    }

    private void SelectAnnotation(string uid)
    {
      var annotationUids = new HashSet<string> { uid };
      this.SelectAnnotations(annotationUids);
    }

    private void SelectAnnotations(HashSet<string> annotationUids)
    {
      var annotationHosts = this.sheetImage.ZoomableCanvas!.GetAllAnnotations()
        .Where(x => annotationUids.Contains(x.Annotation.Annotation.Uid))
        .ToArray();

      Select(annotationHosts);
    }

    /// <summary>
    /// Clears the selection and then sets it to the given hosts. On success SheetItemFocus becomes
    /// a new value whose first argument is null and which carries the current CommentUid. On
    /// failure it logs, shows an InfoNotFound toast and clears SheetItemFocus.
    /// </summary>
    private void Select(AnnotationHost[] annotationHosts)
    {
      this.sheetImage.ViewModel.SelectionManager.DeselectAll();
      var selectionSucceeded = this.sheetImage.ViewModel.SelectionManager.SetSelection(annotationHosts);
      if (selectionSucceeded)
      {
        this.ViewModel.SheetItemFocus = new SheetItemFocus(null, this.ViewModel.SheetItemFocus?.CommentUid);
      }
      else
      {
        Logger.LogWarning($"Attempted to select {annotationHosts} on SheetViewer but was unable to.");

        // If the hotspot was deleted, it won't be found on the sheet and we would hang around forever.
        // Let the user know that something went wrong.
        this.Window.ToastManager.ShowToast(DordeTor.Localization.Resources.InfoNotFound, Toast.LongToastDuration);

        this.ViewModel.SheetItemFocus = null;
      }
    }

    /// <summary>
    /// Rebuilds the sheet key bindings. The previous sheetBindings set is removed from KeyBindings
    /// before the lists are cleared, so running this again pushes one fresh set instead of stacking
    /// another. PageUp/PageDown and Left/Right move between sheets; Up/Down move between versions.
    /// </summary>
    private void SetupKeyBindings()
    {
      this.KeyBindings.Remove(this.sheetBindings);
      this.sheetBindings.Clear();
      this.navigationBindings.Clear();

      // Treat the arrow key navigation as special as we don't always want to fire this when focused
      this.navigationBindings.Add(new InputBinding(this.ViewModel.NavigateToNextSheet, new KeyGesture(Key.PageDown)));
      this.navigationBindings.Add(new InputBinding(this.ViewModel.NavigateToPreviousSheet, new KeyGesture(Key.PageUp)));
      this.navigationBindings.Add(new InputBinding(this.ViewModel.NavigateToNextSheet, new KeyGesture(Key.Right)));
      this.navigationBindings.Add(new InputBinding(this.ViewModel.NavigateToPreviousSheet, new KeyGesture(Key.Left)));
      this.navigationBindings.Add(new InputBinding(this.ViewModel.NavigateToPreviousVersion, new KeyGesture(Key.Down)));
      this.navigationBindings.Add(new InputBinding(this.ViewModel.NavigateToNextVersion, new KeyGesture(Key.Up)));

      // The navigation bindings stay in their own list as well as being part of sheetBindings.
      this.sheetBindings.AddRange(this.navigationBindings);

      var fullscreenCommand = ReactiveCommandEx.Create(() => this.Window.ToggleFullScreen.SafeExecute(null, true), null);

      this.sheetBindings.Add(new InputBinding(fullscreenCommand, new KeyGesture(Key.F11)));
      this.sheetBindings.Add(new InputBinding(this.ViewModel.SelectAll, new KeyGesture(Key.A, ModifierKeys.Control)));

      var zoomToFitCommand = ReactiveCommandEx.Create();
      zoomToFitCommand.Subscribe(
        _ =>
        {
          this.sheetImage.ViewModel.IsZooming = true;
          // Sets the logical offset to (0.5, 0.5) at OriginalScale. IsZooming is true only while
          // this assignment runs.
          this.sheetImage.ZoomableCanvas.LogicalOffsetAndScale = new Point3D(.5, .5, this.sheetImage.OriginalScale);
          this.sheetImage.ViewModel.IsZooming = false;
        });

      this.sheetBindings.Add(new InputBinding(zoomToFitCommand, new KeyGesture(Key.NumPad0, ModifierKeys.Control)));
      this.sheetBindings.Add(new InputBinding(zoomToFitCommand, new KeyGesture(Key.D0, ModifierKeys.Control)));

      var zoomInCommand = ReactiveCommandEx.Create();
      zoomInCommand.Subscribe(_ => this.sheetImage.ZoomInStep());

      this.sheetBindings.Add(new InputBinding(zoomInCommand, new KeyGesture(Key.OemPlus, ModifierKeys.Control)));
      this.sheetBindings.Add(new InputBinding(zoomInCommand, new KeyGesture(Key.Add, ModifierKeys.Control)));
      // The same command objects drive both the Ctrl shortcuts and the on-screen zoom buttons.
      this.zoomInButton.Command = zoomInCommand;

      var zoomOutCommand = ReactiveCommandEx.Create();
      zoomOutCommand.Subscribe(_ => this.sheetImage.ZoomOutStep());

      this.sheetBindings.Add(new InputBinding(zoomOutCommand, new KeyGesture(Key.OemMinus, ModifierKeys.Control)));
      this.sheetBindings.Add(new InputBinding(zoomOutCommand, new KeyGesture(Key.Subtract, ModifierKeys.Control)));
      this.zoomOutButton.Command = zoomOutCommand;

      var undoCommand = ReactiveCommandEx.Create();

      this.sheetBindings.Add(new InputBinding(undoCommand, new KeyGesture(Key.Z, ModifierKeys.Control)));

      var pasteCommand = ReactiveCommandEx.CreateFromTask(() => this.PasteAnnotationsImpl(this.nullMousePoint, false));

      this.sheetBindings.Add(new InputBinding(pasteCommand, new KeyGesture(Key.V, ModifierKeys.Control)));

      var printCommand = this.ViewModel.Print;

      this.sheetBindings.Add(new InputBinding(printCommand, new KeyGesture(Key.P, ModifierKeys.Control)));

      var focusSearchCommand = ReactiveCommandEx.Create(() =>
      {
        this.MenuBar.FocusSearch();
      });

      this.sheetBindings.Add(new InputBinding(focusSearchCommand, new KeyGesture(Key.F, ModifierKeys.Control)));

      var toggleAnnotationsCommand = this.ViewModel.ToggleHideEverything;

      this.sheetBindings.Add(new InputBinding(toggleAnnotationsCommand, new KeyGesture(Key.H, ModifierKeys.Control)));

      this.KeyBindings.Push(this.sheetBindings);
    }

    /// <summary>
    /// Sends a key press to the annotation manager only when no drawer or dialog is open, Control
    /// is not held, and the menu bar search box doesn't have focus.
    /// </summary>
    private void HandleKeyPress(KeyEventArgs keyEventArgs)
    {
      //If a dialog or drawer is open ignore this.
      if (this.drawerManager.HasOpenDrawer || DialogManager.WindowHasOpenDialogs(this.Window as System.Windows.Window) ||
        keyEventArgs.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Control) || this.MenuBar.SearchTextBoxHasFocus)
      {
        return;
      }

      this.annotationManager.HandleKeyPress(keyEventArgs);
    }
  }
}
