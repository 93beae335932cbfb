/*
 * Connects the sheet viewer's annotation toolbar to a set of mouse tools, found by reflection and
 * created one per tool type, and keeps cursors, popups, the polygon buttons and the single- and
 * multi-selection action bars in step with the active tool and the selection. The constructor
 * wires the reactive subscriptions. A change of tool, shape or stamp definition deselects the
 * previous tool and selects the new one. A colour pick recolours the editable selected annotations
 * in one transaction, and tool, shape or colour changes drain the queue of annotation-creation
 * tasks that each tool was handed at initialization. The viewer calls the public methods for keys,
 * window activation, sheet changes and selection actions, and most of them end by recomputing the
 * action bars.
 */
using Autodesk.RALNONO.AnalyticsLib;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Dialogs;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas;
using DordeTor.Feature.Records.SheetView.DetailDrawers;
using DordeTor.Feature.Records.SheetView.MouseTools;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Windows;
using Calibration = DordeTor.Library.UI.Calibration;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using static DordeTor.Feature.Records.SheetView.Controls.Annotations.AnnotationHostExtensions;
using Annotation = DordeTor.Library.DataModels.Annotation;
using Application = System.Windows.Application;
using Button = DordeTor.Ui.Button;
using Color = DordeTor.Utils.Color.Color;

namespace DordeTor.Feature.Records.SheetView
{
    /// <summary>
    /// Implements IAnnotationManager for one sheet viewer; every control and service it touches is
    /// passed into the constructor and kept for the manager's lifetime.
    /// </summary>
    public class AnnotationManager : IAnnotationManager, IDisposable
    {
        public IToolbarViewModel ToolbarViewModel => TypedToolbarViewModel;
        /// <summary>
        /// Each read goes through toolbar.ViewModel, so a view model replaced on the toolbar is
        /// picked up without rebinding this property.
        /// </summary>
        private ToolbarViewModel TypedToolbarViewModel => toolbar.ViewModel;

        /// <summary>
        /// One tool instance per MouseToolType that has a registered class, built once in the
        /// constructor and disposed in Dispose; enum values with no registered class have no entry.
        /// </summary>
        private readonly Dictionary<MouseToolType, IMouseToolAV1> mouseToolsByType;
        /// <summary>
        /// Tool type chosen by the previous HandleToolbarToolSelection call, kept so that tool can
        /// be deselected first; null until the first selection. The middle-button cursor handler
        /// also reads it.
        /// </summary>
        private MouseToolType? lastToolType;

        #region Cursors

        /// <summary>
        /// Cursors are static and shared by all instances; SetupCursors fills each one only while
        /// it is still null, so the cursor files load once per process.
        /// </summary>
        private static Cursor calibrationCursor;
        private static Cursor freeformAreaCursor;
        private static Cursor freeformMeasurementCursor;
        private static Cursor freeformSelectCursor;
        private static Cursor hyperlinkCursor;
        private static Cursor penCursor;
        private static Cursor photoCursor;
        private static Cursor polygonCursor;
        private static Cursor rectangleAreaCursor;
        private static Cursor rectangleSelectCursor;
        private static Cursor rulerCursor;
        private static Cursor stampCursor;
        private static Cursor crossCursor;
        private static Cursor closedHandCursor;

        #endregion

        private readonly IApplication application;
        private readonly Project project;
        private readonly MultiScaleImage sheetImage;
        private readonly IContainerWindow window;
        private readonly SheetViewerDrawerManager drawerManager;
        private readonly Screens.SheetViewer sheetViewer;
        private readonly ToolbarControl toolbar;
        private readonly InkCanvas ink;
        private readonly Grid polygonTools;
        private readonly ActionBar actionBar;
        private readonly Canvas actionBarCanvas;
        private readonly Button submitPolygonButton;
        private readonly Button cancelPolygonButton;
        private readonly Storyboard showActionBarStoryboard;
        private readonly Storyboard hideActionBarStoryboard;
        /// <summary>
        /// The same queue object is handed to every tool in Initialize; tools add tasks to it and
        /// AwaitAnnotationCreationTasks drains it.
        /// </summary>
        private ConcurrentQueue<Task> annotationCreationTasks = new ConcurrentQueue<Task>();
        /// <summary>
        /// Repositions the single-selection action bar when the sync model reports that uploading
        /// changes were removed; it does nothing unless exactly one annotation is selected.
        /// </summary>
        private readonly ReactiveCommand<Unit, Unit> updateActionBar;
        private readonly IObservable<EventPattern<object>> annotationChangesRemoved;
        private readonly CompositeDisposable disposables = new CompositeDisposable();

        /// <summary>
        /// Every type in the assembly of IMouseTool that implements IMouseToolAV1 and carries
        /// MouseToolAttribute adds one entry for each tool type listed in its attribute.
        /// ToDictionary throws on a repeated key, so two classes listing the same MouseToolType
        /// make this class fail on first use.
        /// </summary>
        private static readonly Dictionary<MouseToolType, Type> mouseToolTypesByType = typeof(IMouseTool)
            .Assembly
            .GetTypes()
            .Where(x => typeof(IMouseToolAV1).IsAssignableFrom(x))
            .Select(x => new
            {
                Type = x,
                TypeAttribute = x.GetCustomAttribute<MouseToolAttribute>()
            })
            .Where(x => x.TypeAttribute != null)
            .SelectMany(x =>
            {
                // A class that lists, say, Pen and Text yields two pairs pointing at the same
                // class, so the constructor later creates two separate instances of it.
                return x.TypeAttribute.Types.Select(y => new { x.Type, MouseToolType = y });
            })
            .ToDictionary(x => x.MouseToolType, x => x.Type);

        public AnnotationManager(
            Screens.SheetViewer sheetViewer,
            ToolbarControl toolbar,
            InkCanvas ink,
            Grid polygonTools,
            MultiScaleImage sheetImage,
            IAnalytics analytics,
            IApplication application,
            DataModel dataModel,
            IContainerWindow window,
            Project project,
            ActionBar actionBar,
            Canvas actionBarCanvas,
            Button submitPolygonButton,
            Button cancelPolygonButton,
            SheetViewerDrawerManager drawerManager,
            SyncStateModel syncStateModel,
            Storyboard showActionBarStoryboard,
            Storyboard hideActionBarStoryboard)
        {
            this.sheetViewer = sheetViewer;
            this.application = application;
            this.toolbar = toolbar;
            this.ink = ink;
            this.polygonTools = polygonTools;
            this.sheetImage = sheetImage;
            this.window = window;
            this.project = project;
            this.actionBar = actionBar;
            this.actionBarCanvas = actionBarCanvas;
            this.drawerManager = drawerManager;
            this.submitPolygonButton = submitPolygonButton;
            this.cancelPolygonButton = cancelPolygonButton;
            this.showActionBarStoryboard = showActionBarStoryboard;
            this.hideActionBarStoryboard = hideActionBarStoryboard;
            // Ink strokes go to whichever tool is active when they are collected; see
            // Ink_StrokeCollected.
            ink.StrokeCollected += Ink_StrokeCollected;

            // The static cursors must exist before the subscriptions below, because WhenAnyValue
            // emits the current tool at once and that reaches UpdateCursors during construction.
            SetupCursors();

            // The composite it returns joins the manager's own, so Dispose also ends the polygon
            // button bindings.
            SetupPolygonToolVisibility()
                .AddTo(disposables);

            // Instances are made with the parameterless constructor, so every registered class
            // needs one. A class registered for several enum values gets one instance per value.
            mouseToolsByType =
                Enum.GetValues(typeof(MouseToolType))
                    .Cast<MouseToolType>()
                    .Where(x => mouseToolTypesByType.ContainsKey(x))
                    .ToDictionary(x => x, x => (IMouseToolAV1) Activator.CreateInstance(mouseToolTypesByType[x]));

            // Every tool gets the same shared services, including the creation-task queue and
            // callbacks for accessory state, calibration and stamp move confirmation. This runs
            // before the subscriptions below, whose first values already select a tool.
            foreach (var mouseTool in mouseToolsByType.Values)
            {
                mouseTool.Initialize(sheetViewer.Dispatcher,
                    sheetViewer,
                    sheetImage,
                    ink,
                    toolbar.ViewModel,
                    annotationCreationTasks,
                    SetAccessoryState,
                    analytics,
                    application.Events,
                    dataModel,
                    GetMeasurementCalibration,
                    DialogHelper.MoveTaskStampConfirmation);
            }

            // Keeps the image view model's ActiveTool equal to the instance registered for the
            // toolbar's active tool.
            this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveTool)
                .Select(toolType => mouseToolsByType.Get(toolbar.ViewModel.ActiveTool))
                .BindTo(this, x => x.sheetImage.ViewModel.ActiveTool)
                .AddTo(disposables);

            // Tool, shape and stamp definition are combined, so a change to any one of them
            // re-runs selection; WhenAnyValue also fires once at subscription with the current
            // values.
            this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveTool,
                    x => x.toolbar.ViewModel.ActiveToolShape,
                    x => x.toolbar.ViewModel.ActiveStampDefinition,
                    (a, b, c) => Unit.Default)
                .Subscribe(_ => { HandleToolbarToolSelection(); })
                .AddTo(disposables);

            // Switch drops the old view model's PropertyChanged stream when the toolbar gets a new
            // view model, and a null view model yields an empty stream. Only changes of
            // UserSelectedColor recolour the selection.
            this.WhenAnyValue(x => x.toolbar.ViewModel)
                .Select(vm => vm?.PropertyChangedObservable() ?? Observable.Empty<EventPattern<System.ComponentModel.PropertyChangedEventArgs>>())
                .Switch()
                .Where(x => x.EventArgs.PropertyName == "UserSelectedColor")
                .Subscribe(_ => { HandleToolbarColorSelection(); })
                .AddTo(disposables);

            // Wraps the queue drain in a command, which is invoked on each change of tool, shape
            // or colour below.
            var awaitAnnotationCreationTasks = ReactiveCommandEx.CreateFromTask(
                AwaitAnnotationCreationTasks);

            toolbar.ViewModel.WhenAnyValue(x => x.ActiveTool,
                    x => x.ActiveToolShape,
                    x => x.ActiveColor)
                .ToUnit()
                .SafeInvokeCommand(awaitAnnotationCreationTasks)
                .AddTo(disposables);

            // Any press on the sheet, by mouse or touch, closes the toolbar popups; a locked tool
            // then re-opens its lock popup straight away, so the lock stays shown.
            sheetImage.Events()
                .PreviewMouseDown
                .ToUnit()
                .Merge(sheetImage.Events()
                    .PreviewTouchDown
                    .ToUnit())
                .Subscribe(_ =>
                {
                    toolbar.ViewModel.HideAllPopups();
                    if (toolbar.ViewModel.IsToolLocked)
                    {
                        toolbar.ViewModel.OpenPopup(ToolbarPopupType.ToolLock);
                    }
                })
                .AddTo(disposables);

            // The first emitted tool sets the initial cursor; the middle-button state is read from
            // the global Mouse at that moment.
            this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveTool)
                .Subscribe(tool =>
                {
                    UpdateCursors(tool, Mouse.MiddleButton == MouseButtonState.Pressed);
                })
                .AddTo(disposables);

            // A middle-button press shows the closed-hand cursor and a release restores the tool
            // cursor; before any tool is selected, the enum's default value is used.
            sheetImage.Events()
                .PreviewMouseDown
                .Merge(sheetImage.Events().PreviewMouseUp)
                .Subscribe(e =>
                {
                    UpdateCursors(lastToolType ?? default(MouseToolType),
                        e.MiddleButton == MouseButtonState.Pressed);
                })
                .AddTo(disposables);

            // The toolbar's request to add a stamp definition opens the stamp dialog through a
            // command.
            var addStampDefinition = ReactiveCommandEx.CreateFromTask(ShowAddStampDefinitionImpl);
            toolbar.ViewModel.RequestAddStampDefinition.ToUnit().SafeInvokeCommand(addStampDefinition).AddTo(disposables);

            // Popup locations are recomputed whenever the window moves, the viewer is resized, or
            // a detail drawer opens or closes.
            Observable.Merge(
                    window.LocationChangedObservable.ToUnit(),
                    sheetViewer.Events().SizeChanged.ToUnit(),
                    drawerManager.WhenAnyValue(x => x.HasOpenDrawer).ToUnit())
                .Subscribe(_ =>
                {
                    toolbar.UpdatePopupLocations();
                })
                .AddTo(disposables);

            // Calibration is allowed only when the current sheet has a PgSheet and no active
            // calibration; no sheet, or an existing calibration, gives false. Both the sheet and
            // its nested calibration are watched because either can change on its own.
            sheetViewer.WhenAnyValue(x => x.ViewModel.CurrentSheet)
                .ToUnit()
                .Merge(
                    sheetViewer.WhenAnyValue(x => x.ViewModel.CurrentSheet.PgSheet.ActiveCalibration)
                        .ToUnit())
                .Select(_ => sheetViewer.ViewModel.CurrentSheet?.PgSheet != null && sheetViewer.ViewModel.CurrentSheet.PgSheet.ActiveCalibration == null)
                .BindTo(toolbar, x => x.ViewModel.IsCalibrationAllowed)
                .AddTo(disposables);

            // With exactly one selection, the bar is repositioned and then Invalidate is called on
            // the selected annotation's visual; any other count does nothing.
            updateActionBar = ReactiveCommandEx.Create(() =>
            {
                if (sheetImage.ViewModel.SelectionManager.Selected.Count == 1)
                {
                    UpdateActionBar();
                    sheetImage.ViewModel.SelectionManager.Selected.FirstOrDefault()?.Annotation?.Invalidate();
                }
            });

            // Wraps the sync model's UploadingChangesRemoved event; the handler is detached when
            // the subscription is disposed.
            annotationChangesRemoved = Observable
                .FromEventPattern(
                    eh => syncStateModel.UploadingChangesRemoved += eh,
                    eh => syncStateModel.UploadingChangesRemoved -= eh);

            annotationChangesRemoved.SafeInvokeCommand(updateActionBar).AddTo(disposables);
        }

        /// <summary>
        /// On activation, a locked tool gets its lock popup back unless that popup is already open,
        /// and the active tool is told the window's current active state.
        /// </summary>
        public void OnWindowActivated()
        {
            if (toolbar.ViewModel.IsToolLocked && toolbar.ViewModel.ActivePopup != ToolbarPopupType.ToolLock)
            {
                toolbar.ViewModel.OpenPopup(ToolbarPopupType.ToolLock);
            }

            mouseToolsByType.Get(toolbar.ViewModel.ActiveTool)?.OnActivated(window.IsActive);
        }

        /// <summary>
        /// Closes every popup, then passes window.IsActive to the active tool, as OnWindowActivated
        /// does.
        /// </summary>
        public void OnWindowDeactivated()
        {
            toolbar.ViewModel.HideAllPopups();

            mouseToolsByType.Get(toolbar.ViewModel.ActiveTool)?.OnActivated(window.IsActive);
        }

        /// <summary>
        /// The tools are disposed first, then every subscription in the composite, including the
        /// polygon bindings.
        /// </summary>
        public void Dispose()
        {
            foreach (var mouseTool in mouseToolsByType.Values)
            {
                mouseTool.Dispose();
            }

            disposables.Dispose();
        }

        /// <summary>
        /// A new sheet always starts on the Pointer tool. With SmallUnit 16 and HumongousUnit 64,
        /// the fallback values passed here, a sheet with links gives Thickness(0, 16, 16, 64),
        /// leaving 64 below the toolbar; without links the margin is a uniform 16.
        /// </summary>
        public void OnSheetChanged(ISheet newSheet, bool hasLinks)
        {
            toolbar?.ViewModel?.SetActiveTool(MouseToolType.Pointer, false);
            var marginSize = ResourceHelper.FindResource<double>("SmallUnit", 16.0);

            Thickness toolbarMargin;

            if (hasLinks)
            {
                toolbarMargin = new Thickness(0,
                    marginSize,
                    marginSize,
                    ResourceHelper.FindResource<double>("HumongousUnit", 64.0));
            }
            else
            {
                toolbarMargin = new Thickness(marginSize);
            }

            if (toolbar != null)
            {
                MainThreadServices.RunOnMainThread(() => { toolbar.Margin = toolbarMargin; });
            }
        }

        public void SetActiveTool(MouseToolType toolType)
        {
            toolbar.ViewModel.SetActiveTool(toolType, false);
        }

        /// <summary>
        /// Closing a popup also releases a tool lock: if any popup was open and the tool is locked,
        /// the lock is toggled off. Returns whether any popup was closed.
        /// </summary>
        public bool HideAllPopups()
        {
            var anyPopupClosed = toolbar.ViewModel.HideAllPopups();

            if (anyPopupClosed && toolbar.ViewModel.IsToolLocked)
            {
                toolbar.ViewModel.ToggleLockState();
            }

            return anyPopupClosed;
        }

        /// <summary>
        /// The outgoing tool is told it is no longer active before the switch. When Pointer is
        /// already active, nothing changes and the method returns false.
        /// </summary>
        public bool ResetToPointer()
        {
            var toolChanged = toolbar.ViewModel.ActiveTool != MouseToolType.Pointer;
            if (toolChanged)
            {
                mouseToolsByType.Get(toolbar.ViewModel.ActiveTool)?.OnActivated(false);
                toolbar.ViewModel.SetActiveTool(MouseToolType.Pointer, false);
            }

            return toolChanged;
        }

        /// <summary>
        /// Single-key shortcuts pick a tool and shape: H and T both choose Text, Shift+H chooses
        /// HyperLink, and S opens the stamp menu. While the stamp popup is open no key changes the
        /// tool, and keys not listed are ignored.
        /// </summary>
        public void HandleKeyPress(KeyEventArgs keyEventArgs)
        {
            if (toolbar?.ViewModel?.IsStampPopupOpen == true) return;

            switch (keyEventArgs.Key)
            {
                case Key.A:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Arrow, MouseToolShape.ShapeNone);
                    break;
                case Key.C:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Callout, MouseToolShape.ShapeNone);
                    break;
                case Key.E:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeEllipse);
                    break;
                case Key.H:
                    if (keyEventArgs.KeyboardDevice.Modifiers.HasFlag(ModifierKeys.Shift))
                    {
                        // Shift+H keeps the current shape unless it is Cross or lower in the enum,
                        // or has no link form (after HyperlinkCloud); then Cloud is used. This
                        // relies on the MouseToolShape ordering.
                        var shape = toolbar?.ViewModel?.ActiveToolShape ?? MouseToolShape.ShapeNone;
                        if (shape <= MouseToolShape.ShapeCross || shape > MouseToolShape.ShapeHyperlinkCloud) shape = MouseToolShape.ShapeHyperlinkCloud;
                        toolbar?.ViewModel?.SetActiveTool(MouseToolType.HyperLink, shape);
                    }
                    else
                    {
                        toolbar?.ViewModel?.SetActiveTool(MouseToolType.Text, MouseToolShape.ShapeNone);
                    }

                    break;
                case Key.I:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Camera, MouseToolShape.ShapeNone);
                    break;
                case Key.L:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeLine);
                    break;
                case Key.P:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Pen, MouseToolShape.ShapeNone);
                    break;
                case Key.R:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeRectangle);
                    break;
                case Key.T:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Text, MouseToolShape.ShapeNone);
                    break;
                case Key.X:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Shape, MouseToolShape.ShapeCross);
                    break;
                case Key.S:
                    toolbar?.OpenStampMenu();
                    break;
            }
        }

        /// <summary>
        /// Tools call this through the delegate given in Initialize. Disabled turns drawers off and
        /// refreshes the bar, which UpdateActionBar then hides because it checks
        /// AreDetailDrawersDisabled. OpenSelectedAnnotationInSideBar re-enables drawers without
        /// touching the bar, and Auto re-enables them and refreshes it.
        /// </summary>
        private void SetAccessoryState(AccessoryState state)
        {
            switch (state)
            {
                case AccessoryState.Disabled:
                    sheetViewer.AreDetailDrawersDisabled = true;
                    UpdateActionBar();
                    break;
                case AccessoryState.OpenSelectedAnnotationInSideBar:
                    sheetViewer.AreDetailDrawersDisabled = false;
                    break;
                case AccessoryState.Auto:
                    sheetViewer.AreDetailDrawersDisabled = false;
                    UpdateActionBar();
                    break;
            }
        }

        /// <summary>
        /// Shows the calibration dialog and returns its calibration only on Primary. Secondary and
        /// Optional switch back to the Pointer tool and return null; any other result returns null
        /// and keeps the tool.
        /// </summary>
        private async Task<Calibration> GetMeasurementCalibration()
        {
            Calibration result = null;

            var dialog = new Dialogs.MeasurementCalibrationDialog();
            var dialogResult = await window.ShowDialog(dialog);

            switch (dialogResult)
            {
                case DialogResult.Primary:
                    result = dialog.ViewModel.Measurement.Calibration;
                    break;
                case DialogResult.Secondary:
                case DialogResult.Optional:
                    toolbar?.ViewModel?.SetActiveTool(MouseToolType.Pointer, false);
                    break;
            }

            if (result != null)
            {
                // The length is reparsed from its own display string, so the stored value equals
                // what parsing the shown text gives.
                result.ParsedLength = Length.Parse(result.ParsedLength.DisplayString(true).ToString());
            }

            return result;
        }

        /// <summary>
        /// The previous tool is deselected before the new one is selected, and both calls receive
        /// the type, so a class registered for several types knows which one is meant. When only
        /// the shape or stamp changes, the same instance is deselected and then selected again.
        /// </summary>
        private void HandleToolbarToolSelection()
        {
            if (lastToolType != null)
            {
                mouseToolsByType.Get(lastToolType.Value)?.Deselect(lastToolType.Value);
            }

            var activeTool = toolbar.ViewModel.ActiveTool;
            var mouseTool = mouseToolsByType.Get(activeTool);
            mouseTool?.Select(activeTool);
            lastToolType = activeTool;

            // Any tool other than the pointer's counts as creating an annotation. UpdateCursors
            // reads this to show the cross cursor.
            if (mouseTool != mouseToolsByType.Get(MouseToolType.Pointer))
            {
                sheetImage.ViewModel.SelectionManager.IsCreatingAnnotation = true;
            }
            else
            {
                sheetImage.ViewModel.SelectionManager.IsCreatingAnnotation = false;
            }

            // Both bars depend on the active tool, so they are recomputed after every selection.
            UpdateActionBar();
            UpdateMultiActionBar();
        }

        /// <summary>
        /// All edits go into one transaction that is committed once at the end. Annotations whose
        /// Edit action is not allowed are skipped and fire no EntityEdited, and an empty or fully
        /// skipped array still commits the empty transaction.
        /// </summary>
        private void SetColor(Project project, Annotation[] annotations, System.Windows.Media.Color color)
        {
            var transaction = new ChangeTrackingTransaction(project);
            foreach (var annotation in annotations)
            {
                if (annotation.IsActionAllowed(Library.Utils.AnnotationActions.Edit))
                {
                    transaction.Set(annotation, x => x.Color, color.ToDordeTorColor());
                    application.Events.EntityEdited.Fire(annotation, sheetViewer.ActiveArea, transaction);
                }
            }

            transaction.Commit();
        }

        /// <summary>
        /// The active tool receives the new colour first. The selection, minus auto hyperlinks, is
        /// then recoloured in the model, and when nothing is left after filtering the method
        /// returns before any transaction.
        /// </summary>
        private void HandleToolbarColorSelection()
        {
            var toolColor = toolbar.ViewModel.ActiveColor;
            var tool = toolbar.ViewModel.ActiveTool;
            var mouseTool = mouseToolsByType.Get(tool);
            
            mouseTool?.SelectColor(toolColor);

            var annotations = sheetImage.ViewModel
                .SelectionManager.Selected
                .FilterAutoHyperlinks()
                .ToArray();

            if (!annotations.Any()) return;

            SetColor(project, annotations.Select(x => x.Annotation.Annotation).ToArray(), toolColor);

            // Each visual re-applies its model's colour after the commit, so annotations that
            // SetColor skipped show their own unchanged colour again.
            foreach (var annotation in annotations)
            {
                annotation.Annotation.SetColor(annotation.Annotation.Annotation.Color, true);
            }
        }

        /// <summary>
        /// Awaits the queued tasks one at a time, in queue order, until the queue is empty; an
        /// empty queue returns at once. If a task throws, the loop stops and any later tasks stay
        /// queued for the next drain.
        /// </summary>
        private async Task AwaitAnnotationCreationTasks()
        {
            while (annotationCreationTasks.TryDequeue(out var task))
            {
                await task;
            }
        }

        /// <summary>
        /// Collected ink goes to the tool active at that moment; when no instance exists for it,
        /// the call is skipped.
        /// </summary>
        private void Ink_StrokeCollected(object sender, InkCanvasStrokeCollectedEventArgs e)
        {
            var tool = mouseToolsByType.Get(toolbar.ViewModel.ActiveTool);
            tool?.StrokeCollected(e);
        }

        /// <summary>
        /// Each cursor loads only while it is still null, so later instances reuse it. The stamp
        /// cursor loads the same cross.cur file as the cross cursor, but as its own Cursor object.
        /// </summary>
        private static void SetupCursors()
        {
            rectangleAreaCursor = rectangleAreaCursor ?? LoadCursor("rectangle_area_tool.cur");
            calibrationCursor = calibrationCursor ?? LoadCursor("calibration_tool.cur");
            crossCursor = crossCursor ?? LoadCursor("cross.cur");
            freeformMeasurementCursor = freeformMeasurementCursor ?? LoadCursor("freeform_measurement_tool.cur");
            hyperlinkCursor = hyperlinkCursor ?? LoadCursor("hyperlink_tool.cur");
            freeformAreaCursor = freeformAreaCursor ?? LoadCursor("freeform_area_tool.cur");
            freeformSelectCursor = freeformSelectCursor ?? LoadCursor("freeform_select_tool.cur");
            penCursor = penCursor ?? LoadCursor("pen_tool.cur");
            photoCursor = photoCursor ?? LoadCursor("photo_tool.cur");
            polygonCursor = polygonCursor ?? LoadCursor("polygon_tool.cur");
            rectangleSelectCursor = rectangleSelectCursor ?? LoadCursor("rectangle_select_tool.cur");
            rulerCursor = rulerCursor ?? LoadCursor("ruler_tool.cur");
            stampCursor = stampCursor ?? LoadCursor("cross.cur");
            closedHandCursor = closedHandCursor ?? LoadCursor("closed_hand.cur");
        }

        /// <summary>
        /// Builds a relative URI under /Assets/Cursors and opens the application resource stream
        /// for it.
        /// </summary>
        private static System.IO.Stream GetCursorStream(string cursorFileName)
        {
            var uri = new Uri($"/Assets/Cursors/{cursorFileName}", UriKind.Relative);
            return Application.GetResourceStream(uri).Stream;
        }

        /// <summary>
        /// Try.Retry may run the body more than once; each run disposes the cursor an earlier run
        /// created before loading again, so at most one survives. If loading still throws, the
        /// error is logged and the arrow cursor is returned, so callers never get null.
        /// </summary>
        private static Cursor LoadCursor(string cursorFileName)
        {
            Cursor cursor = null;

            try
            {
                Try.Retry(() =>
                {
                    cursor?.Dispose();
                    // The stream is closed as soon as the Cursor is built; the true argument makes
                    // WPF scale the cursor with DPI.
                    using (var cursorStream = GetCursorStream(cursorFileName))
                    {
                        cursor = new Cursor(cursorStream, true);
                    }
                });
            }
            catch (Exception ex)
            {
                Logger.LogError($"Loading of cursor has failed, defaulting to arrow.", ex);
                cursor = null;
            }

            return cursor ?? Cursors.Arrow;
        }

        /// <summary>
        /// Sets one cursor on both the ink canvas and the image. For Text, penCursor stays in the
        /// variable but the ink canvas's custom cursor is turned off. Any tool not listed shows the
        /// cross while IsCreatingAnnotation is set and the arrow otherwise, and a pressed middle
        /// button overrides everything with the closed hand.
        /// </summary>
        private void UpdateCursors(MouseToolType tool, bool middleButtonPressed)
        {
            ink.UseCustomCursor = true;
            Cursor baseCursor;

            switch (tool)
            {
                case MouseToolType.Highlighter:
                    baseCursor = rectangleSelectCursor;
                    break;
                case MouseToolType.Hide:
                    baseCursor = freeformSelectCursor;
                    break;
                case MouseToolType.Pen:
                    baseCursor = penCursor;
                    break;
                case MouseToolType.Text:
                    baseCursor = penCursor;
                    ink.UseCustomCursor = false;
                    break;
                case MouseToolType.Punch:
                    baseCursor = stampCursor;
                    break;
                case MouseToolType.HyperLink:
                    baseCursor = hyperlinkCursor;
                    break;
                case MouseToolType.Camera:
                    baseCursor = photoCursor;
                    break;
                case MouseToolType.MeasureCalibration:
                    baseCursor = calibrationCursor;
                    break;
                case MouseToolType.MeasureRuler:
                    baseCursor = rulerCursor;
                    break;
                case MouseToolType.MeasureFreeform:
                    baseCursor = freeformMeasurementCursor;
                    break;
                case MouseToolType.MeasureRectangleArea:
                    baseCursor = rectangleAreaCursor;
                    break;
                case MouseToolType.MeasureFreeformArea:
                    baseCursor = freeformAreaCursor;
                    break;
                case MouseToolType.PolygonRuler:
                case MouseToolType.RulerVolume:
                case MouseToolType.RulerCount:
                case MouseToolType.RulerRadius:
                    baseCursor = polygonCursor;
                    break;
                default:
                    if (sheetImage.ViewModel.SelectionManager.IsCreatingAnnotation)
                    {
                        baseCursor = crossCursor;
                    }
                    else
                    {
                        baseCursor = Cursors.Arrow;
                    }

                    break;
            }

            if (middleButtonPressed)
            {
                baseCursor = closedHandCursor;
            }

            ink.Cursor = baseCursor;
            sheetImage.Cursor = baseCursor;
        }

        /// <summary>
        /// The bar is shown only when exactly one host with an annotation is selected, drawers are
        /// enabled, no sheet action is running, the Pointer tool is active and the host is
        /// connected to a presentation source, which PointToScreen below requires. Its position is
        /// then picked from fixed above, below and horizontal candidates inside the area the
        /// toolbar does not cover.
        /// </summary>
        public void UpdateActionBar()
        {
            var annotationHost = sheetImage.ViewModel.SelectionManager.Selected.FirstOrDefault();

            var shouldShowActionBar = annotationHost?.Annotation != null;
            shouldShowActionBar = shouldShowActionBar && !sheetViewer.AreDetailDrawersDisabled;
            shouldShowActionBar = shouldShowActionBar && sheetImage.ViewModel.SelectionManager.Selected.Count == 1;
            shouldShowActionBar = shouldShowActionBar && annotationHost != null;
            shouldShowActionBar &= !sheetViewer.ViewModel.IsPerformingSheetAction;
            shouldShowActionBar = shouldShowActionBar && toolbar.ViewModel.ActiveTool == MouseToolType.Pointer;
            shouldShowActionBar = shouldShowActionBar && PresentationSource.FromVisual(annotationHost) != null;

            var visibleViewbox = Rect.Empty;
            var vheight = 0.0;
            var vwidth = 0.0;

            // Only the right edge is reserved, by the toolbar width plus its right margin: a
            // 48-pixel toolbar with a 16 margin gives a right inset of 64, while the left, top and
            // bottom insets stay 0.
            var toolbarMargin = new Thickness(0, 0, toolbar.ActualWidth + toolbar.Margin.Right, 0);

            // Without a zoomable canvas the viewbox stays empty and vwidth and vheight stay 0.
            if (sheetImage.ZoomableCanvas != null)
            {
                // The insets are in screen units, so they are divided by Scale to get canvas
                // units; at Scale 2 the 64-pixel inset removes 32 from the viewbox width, and a
                // negative width is clamped to 0. vwidth and vheight stay in action-bar-canvas
                // units, so a 1000-wide canvas gives vwidth 936.
                var viewbox = sheetImage.ZoomableCanvas.ActualViewbox.ToRectangleD().SanitizeRectangleD();
                var adjustedWidth = viewbox.Width - (toolbarMargin.Left + toolbarMargin.Right) / sheetImage.ZoomableCanvas.Scale;
                var adjustedHeight = viewbox.Height - (toolbarMargin.Top + toolbarMargin.Bottom) / sheetImage.ZoomableCanvas.Scale;

                visibleViewbox = new Rect(
                    viewbox.X - toolbarMargin.Left / sheetImage.ZoomableCanvas.Scale,
                    viewbox.Y - toolbarMargin.Top / sheetImage.ZoomableCanvas.Scale,
                    adjustedWidth > 0.0 ? adjustedWidth : 0.0,
                    adjustedHeight > 0.0 ? adjustedHeight : 0.0);

                vwidth = actionBarCanvas.ActualWidth - (toolbarMargin.Left + toolbarMargin.Right);
                vheight = actionBarCanvas.ActualHeight - (toolbarMargin.Top + toolbarMargin.Bottom);
            }

            var annotationBounds = Rect.Empty;

            if (shouldShowActionBar)
            {
                // The buttons are set and the bar is laid out first, so the ActualWidth and
                // ActualHeight used below reflect the new content.
                sheetViewer.ViewModel.SetActionBarButtons(annotationHost.Annotation.Annotation);
                actionBar.UpdateLayout();
                // The bounds come from the visual's Left and Top and its unconstrained desired
                // size.
                annotationBounds = new Rect(new Point(annotationHost.Annotation.Left, annotationHost.Annotation.Top),
                    annotationHost.Annotation.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity)));

                // The bar is hidden when the annotation is not inside the visible viewbox and
                // GetSideVisibilities reports none of its four sides.
                MultiScaleImage.GetSideVisibilities(annotationBounds, visibleViewbox, out var top, out var bottom, out var left, out var right);
                if(!visibleViewbox.Contains(annotationBounds)
                    && !top
                    && !bottom
                    && !left
                    && !right)
                {
                    shouldShowActionBar = false;
                }
            }

            // Each storyboard is begun as controllable so the other path can Stop it, and the
            // opposite one is stopped first so the two never run together. A hidden bar gets no
            // new placement.
            if (!shouldShowActionBar)
            {
                showActionBarStoryboard.Stop(actionBar);
                hideActionBarStoryboard.Begin(actionBar, true);
                return;
            }
            else
            {
                hideActionBarStoryboard.Stop(actionBar);
                showActionBarStoryboard.Begin(actionBar, true);
            }

            var annotationSize = annotationBounds.Size;

            // Points are taken in the host's coordinates, mapped to the screen and back into the
            // action-bar canvas, so the annotation edges, vwidth and vheight share one coordinate
            // space. The top-left point gives the left edge, the top-centre point gives the anchor
            // and top, and the bottom-right point gives the right edge and bottom.
            var annotationTopScreen = annotationHost.PointToScreen(new Point(0.0, 0.0));
            var annotationTopAnchorScreen = annotationHost.PointToScreen(new Point(annotationSize.Width / 2, 0.0));
            var annotationBottomScreen = annotationHost.PointToScreen(new Point(annotationSize.Width, annotationSize.Height));
            var annotationTop = actionBarCanvas.PointFromScreen(annotationTopScreen);
            var annotationTopAnchor = actionBarCanvas.PointFromScreen(annotationTopAnchorScreen);
            var annotationBottom = actionBarCanvas.PointFromScreen(annotationBottomScreen);
            var annotationLeft = annotationTop.X;
            var annotationCenter = annotationTopAnchor.X;
            var annotationRight = annotationBottom.X;
            var annotationTopY = annotationTopAnchor.Y;
            var annotationBottomY = annotationBottom.Y;

            // This is half the visible vertical span, not a midpoint coordinate: with top -50,
            // bottom 900 and vheight 800 it gives (800 - 0) / 2 = 400.
            var annotationScreenMiddle = (Math.Min(annotationBottomY, vheight) - Math.Max(toolbarMargin.Top, annotationTopY)) / 2;
            var annotationScreenCenter = (Math.Min(annotationRight, vwidth) - Math.Max(toolbarMargin.Left, annotationLeft)) / 2;

            var placement = new Point();

            // Above wins when the bar fits between the top inset and the annotation: a top of 120
            // and a bar height of 40 give Y 80. Otherwise the bar goes below if the bottom edge
            // plus its height stays under vheight; failing both, it uses the half-span value, for
            // example 400 - 20 = 380.
            if (annotationTopY - actionBar.ActualHeight >= toolbarMargin.Top) //above
            {
                placement.Y = annotationTopY - actionBar.ActualHeight;
                actionBar.Placement = Placement.Bottom;
            }
            else if (annotationBottomY + actionBar.ActualHeight < vheight) //below
            {
                placement.Y = annotationBottomY;
                actionBar.Placement = Placement.Top;
            }
            else
            {
                placement.Y = annotationScreenMiddle - actionBar.ActualHeight / 2;
                actionBar.Placement = Placement.Bottom;
            }

            // The horizontal candidates are tried in order: centred on the annotation's centre,
            // left edge or right edge; then starting at the right edge, centre or left edge with
            // the arrow on the left; then ending there with the arrow on the right. With centre
            // 500, width 200 and vwidth 936, the first test holds (400 > 0 and 600 < 936), giving
            // X 400.
            if (annotationCenter - actionBar.ActualWidth / 2 > toolbarMargin.Left &&
                annotationCenter + actionBar.ActualWidth / 2 < vwidth) //center
            {
                placement.X = annotationCenter - actionBar.ActualWidth / 2;
                actionBar.ArrowAlignment = HorizontalAlignment.Center;
            }
            else if (annotationLeft - actionBar.ActualWidth / 2 > toolbarMargin.Left &&
                     annotationLeft + actionBar.ActualWidth / 2 < vwidth) //center of the left edge
            {
                placement.X = annotationLeft - actionBar.ActualWidth / 2;
                actionBar.ArrowAlignment = HorizontalAlignment.Center;
            }
            else if (annotationRight - actionBar.ActualWidth / 2 > toolbarMargin.Left &&
                     annotationRight + actionBar.ActualWidth / 2 < vwidth) //center of the right edge
            {
                placement.X = annotationRight - actionBar.ActualWidth / 2;
                actionBar.ArrowAlignment = HorizontalAlignment.Center;
            }
            else if (annotationRight + actionBar.ActualWidth - actionBar.Padding.Left < vwidth &&
                     annotationRight > toolbarMargin.Left) //right
            {
                placement.X = annotationRight - actionBar.Padding.Left;
                actionBar.ArrowAlignment = HorizontalAlignment.Left;
            }
            else if (annotationCenter + actionBar.ActualWidth - actionBar.Padding.Left < vwidth &&
                     annotationCenter > toolbarMargin.Left) //center
            {
                placement.X = annotationCenter - actionBar.Padding.Left;
                actionBar.ArrowAlignment = HorizontalAlignment.Left;
            }
            else if (annotationLeft + actionBar.ActualWidth - actionBar.Padding.Left < vwidth &&
                     annotationLeft > toolbarMargin.Left) //left
            {
                placement.X = annotationLeft - actionBar.Padding.Left;
                actionBar.ArrowAlignment = HorizontalAlignment.Left;
            }
            else if (annotationRight - actionBar.ActualWidth + actionBar.Padding.Right > toolbarMargin.Left &&
                     annotationRight < vwidth) //from right
            {
                placement.X = annotationRight - actionBar.ActualWidth + actionBar.Padding.Right;
                actionBar.ArrowAlignment = HorizontalAlignment.Right;
            }
            else if (annotationCenter - actionBar.ActualWidth + actionBar.Padding.Right > toolbarMargin.Left &&
                     annotationCenter < vwidth) //from center
            {
                placement.X = annotationCenter - actionBar.ActualWidth + actionBar.Padding.Right;
                actionBar.ArrowAlignment = HorizontalAlignment.Right;
            }
            else if (annotationLeft - actionBar.ActualWidth + actionBar.Padding.Right > toolbarMargin.Left &&
                     annotationLeft < vwidth) //from left
            {
                placement.X = annotationLeft - actionBar.ActualWidth + actionBar.Padding.Right;
                actionBar.ArrowAlignment = HorizontalAlignment.Right;
            }
            else if (vwidth > actionBar.ActualWidth)
            {
                // When no candidate fits, the bar is centred in the usable width, or placed at 0
                // if it is wider than that width.
                placement.X = (vwidth - actionBar.ActualWidth) / 2;
                actionBar.ArrowAlignment = HorizontalAlignment.Center;
            }
            else
            {
                placement.X = 0;
                actionBar.ArrowAlignment = HorizontalAlignment.Center;
            }

            // The placement is in action-bar-canvas units and is written straight into the Canvas
            // attached properties.
            actionBar.SetValue(Canvas.LeftProperty, placement.X);
            actionBar.SetValue(Canvas.TopProperty, placement.Y);
        }

        /// <summary>
        /// Sets the multi-selection flags on the sheet view model. During a sheet action the count
        /// text and the bar are cleared, and with no current sheet and at most one selection the
        /// bar is hidden.
        /// </summary>
        public void UpdateMultiActionBar()
        {
            if (sheetViewer.ViewModel.IsPerformingSheetAction)
            {
                sheetViewer.ViewModel.SelectionCountText = string.Empty;
                sheetViewer.ViewModel.ShowMultiActionBar = false;
                return;
            }

            if (sheetViewer.ViewModel.CurrentSheet == null
                && sheetImage.ViewModel.SelectionManager.Selected.Count <= 1)
            {
                sheetViewer.ViewModel.ShowMultiActionBar = false;
                return;
            }

            var selected = sheetImage.ViewModel.SelectionManager.Selected.ToArray();

            // Counted before auto hyperlinks are filtered out: with five annotations on the sheet
            // and five selected it is true. With no sheet the right side is null and the result is
            // false.
            sheetViewer.ViewModel.AllAnnotationsSelected = selected.Length
                                                           == sheetViewer.ViewModel.CurrentSheet
                                                               ?.PgSheet?.Annotations?.Count;

            var autoHyperlinks = new List<AnnotationHost>();
            // Auto hyperlinks are removed from the working array, and the flags below look only at
            // what remains.
            selected = selected.FilterAutoHyperlinks(autoHyperlinks).ToArray();

            // An empty filtered selection counts as not all-master. The master button offers
            // RemoveMaster when every remaining annotation is a master and PushMaster otherwise,
            // and it shows when any remaining annotation allows that action.
            var allMaster = selected.Length != 0 && selected.All(x => x.Annotation?.Annotation?.IsMasterAnnotation ?? false);
            sheetViewer.ViewModel.MultiActionIsMaster = allMaster;
            
            sheetViewer.ViewModel.ShowMasterSelected = selected.Length != 0
                && selected
                .Any(annotation => allMaster
                    ? annotation.Annotation?.Annotation?.IsActionAllowed(Library.Utils.AnnotationActions.RemoveMaster) ?? false
                    : annotation.Annotation?.Annotation?.IsActionAllowed(Library.Utils.AnnotationActions.PushMaster) ?? false);
            
            // Needs a personal annotation among the remaining selection and at least one remaining
            // annotation that allows Delete.
            sheetViewer.ViewModel.ShowDeleteSelected = selected.Length != 0
                                                       && selected.Any(x =>
                                                           x.Annotation?.Annotation?.IsPersonalAnnotation == true
                                                                   && selected.Any(annotation => annotation.Annotation?.Annotation?.IsActionAllowed(AnnotationActions
                                                                       .Delete) ?? false));

            sheetViewer.ViewModel.ShowEditLayersSelected = selected.Length != 0
                && selected
                .Any(annotation => annotation.Annotation?.Annotation?.IsActionAllowed(AnnotationActions.Edit) ?? false);

            // Copy shows when any remaining annotation is not a calibration line. When nothing is
            // left after filtering, the previous value is kept.
            sheetViewer.ViewModel.ShowCopyActionBar =
                (selected.Length == 0 && sheetViewer.ViewModel.ShowCopyActionBar)
                || selected.Any(x =>
                    (x.Annotation?.Annotation as Library.DataModels.Annotations.Line)?.IsCalibration != true);

            // The count uses the unfiltered selection, so three selected including one auto
            // hyperlink shows 3. The bar appears for Highlighter or Hide, or for more than one
            // selection, and only when at least one action flag is set.
            if (toolbar.ViewModel.ActiveTool == MouseToolType.Highlighter
                 || toolbar.ViewModel.ActiveTool == MouseToolType.Hide
                || sheetImage.ViewModel.SelectionManager.Selected.Count > 1)
            {
                sheetViewer.ViewModel.SelectionCountText = string.Format(Localization.Resources.SelectionCount,
                    sheetImage.ViewModel.SelectionManager.Selected.Count);
                sheetViewer.ViewModel.ShowMultiActionBar = sheetViewer.ViewModel.ShowMasterSelected
                                                           || sheetViewer.ViewModel.ShowDeleteSelected
                                                           || sheetViewer.ViewModel.ShowCopyActionBar
                                                           || sheetViewer.ViewModel.ShowEditLayersSelected;
            }
            else
            {
                sheetViewer.ViewModel.SelectionCountText = string.Empty;
                sheetViewer.ViewModel.ShowMultiActionBar = false;
            }
        }

        public void UpdateDisambigMenu()
        {
        }

        /// <summary>
        /// An empty selection clears the toolbar's selection colour, one distinct colour is shown
        /// as is, and several colours give white; two red and one blue are two distinct values, so
        /// the result is white.
        /// </summary>
        public void UpdateToolbarActiveColor()
        {
            if (sheetImage.ViewModel.SelectionManager.Selected.Count == 0)
            {
                toolbar.ViewModel.SelectionColor = null;
                return;
            }

            var colors = sheetImage.ViewModel
                .SelectionManager.Selected
                .Where(x => x.Annotation != null)
                .Select(x => x.Annotation.Annotation.Color)
                .Distinct()
                .ToArray();

            toolbar.ViewModel.SelectionColor = colors.Length == 1 ? colors.First().ToSystemColor() : System.Windows.Media.Colors.White;
        }

        /// <summary>
        /// On each tool change the previous polygon subscriptions are disposed. For the four
        /// polygon ruler types, the tool gets the viewer's line snapper, the buttons take its
        /// commands and enablement, and FollowMouse turns off while the pointer is over the polygon
        /// tool grid. Those four types must map to PolygonMouseTool instances, or the indexer or
        /// cast throws.
        /// </summary>
        private IDisposable SetupPolygonToolVisibility()
        {
            IDisposable submitSubscription = null;
            IDisposable cancelSubscription = null;
            IDisposable mouseOverButtonsSubscription = null;
            var disposables = new CompositeDisposable();

            this.WhenAnyValue(x => x.toolbar.ViewModel.ActiveTool)
                .Select(type =>
                {
                    cancelSubscription?.Dispose();
                    submitSubscription?.Dispose();
                    mouseOverButtonsSubscription?.Dispose();

                    var isPolygonTool = type == MouseToolType.PolygonRuler
                        || type == MouseToolType.RulerCount
                        || type == MouseToolType.RulerVolume
                        || type == MouseToolType.RulerRadius;

                    if (isPolygonTool)
                    {
                        var tool = (PolygonMouseTool)mouseToolsByType[type];
                        tool.LineSnapper = sheetViewer.lineSnapper;
                        cancelPolygonButton.Command = tool.Cancel;
                        submitPolygonButton.Command = tool.PolygonComplete;

                        cancelSubscription = tool.Cancel.CanExecute
                            .BindTo(this, x => x.cancelPolygonButton.IsEnabled)
                            .AddTo(disposables);

                        submitSubscription = tool.PolygonComplete.CanExecute
                            .BindTo(this, x => x.submitPolygonButton.IsEnabled)
                            .AddTo(disposables);

                        mouseOverButtonsSubscription = this.WhenAnyValue(x => x.polygonTools.IsMouseOver)
                            .Select(mouseOver => !mouseOver)
                            .BindTo(tool, x => x.FollowMouse)
                            .AddTo(disposables);
                    }

                    return isPolygonTool;
                }).BindTo(this, x => x.polygonTools.Visibility).AddTo(disposables);

            return disposables;
        }

        /// <summary>
        /// Runs on the viewer's dispatcher. Popups close while the dialog is open, definitions are
        /// reloaded only when it returns Primary, and the punch popup is opened again in every
        /// case.
        /// </summary>
        private async Task ShowAddStampDefinitionImpl()
        {
            await sheetViewer.Dispatcher.InvokeAsync(async () =>
            {
                toolbar.ViewModel.ActivePopup = ToolbarPopupType.None;

                var stampDialog = new DordeTor.Feature.Collaboration.Tasks.Dialogs.EditStampDefinitionDialog(application.Events, project, null);
                var dialogResult = await window.ShowDialog(stampDialog);

                if(dialogResult == DialogResult.Primary)
                {
                    toolbar.ViewModel.FillStampDefinitions();
                }

                toolbar.ViewModel.ActivePopup = ToolbarPopupType.PunchPopup;
            });
        }

        /// <summary>
        /// Makes all selected annotations master annotations
        /// </summary>
        public async Task MasterSelectedAnnotations(PublishLocation publishLocation)
        {
            // Takes every selected host's annotation, without filtering out auto hyperlinks, and
            // refreshes both bars after the master operation.
            var annotations = sheetImage.ViewModel.SelectionManager.Selected.Select(x => x.Annotation.Annotation).ToArray();
            await AnnotationExtensions.MasterAnnotations(annotations, application.Events, sheetViewer.ActiveArea);
            UpdateActionBar();
            UpdateMultiActionBar();
        }

        /// <summary>
        /// An open drawer closes them all; otherwise drawers are updated for the first selected
        /// host, or for null when nothing is selected.
        /// </summary>
        public void ToggleEditDrawer()
        {
            if (drawerManager.HasOpenDrawer)
            {
                drawerManager.CloseAll();
            }
            else
            {
                drawerManager.UpdateDrawers(sheetImage.ViewModel.SelectionManager.Selected.FirstOrDefault(), false, true);
            }
        }

        /// <summary>
        /// Deletes all selected annotations
        /// </summary>
        public async Task DeleteSelectedAnnotations(EditLocation editLocation)
        {
            // Both bars are refreshed only when DeleteAnnotations reports true.
            var annotations = sheetImage.ViewModel.SelectionManager.Selected.Select(x => x.Annotation.Annotation).ToArray();
            var result = await AnnotationExtensions.DeleteAnnotations(annotations,
                application.Events,
                sheetViewer.ActiveArea,
                false);

            if (result)
            {
                UpdateActionBar();
                UpdateMultiActionBar();
            }
        }

        /// <summary>
        /// Brings the selection into view, reserving the toolbar's width on the right in canvas
        /// units; a 48-pixel toolbar with a 16 margin at Scale 2 reserves 32. A single selection is
        /// focused only while the viewer is wider than its MinWidth, several focus the host whose
        /// right edge lies furthest right, and none returns without change.
        /// </summary>
        public void FocusSelectedAnnotations()
        {
            var selectedAnnotations = sheetImage.ViewModel.SelectionManager.Selected.ToArray();
            IAnnotationVisual visual = null;
            var adjustedToolbarWidth = (toolbar.ActualWidth + toolbar.Margin.Right) / sheetImage.ZoomableCanvas.Scale;

            if (selectedAnnotations.Length == 1 && sheetViewer.ActualWidth > sheetViewer.MinWidth)
            {
                visual = selectedAnnotations[0].Annotation;
            }
            else if (selectedAnnotations.Length > 1)
            {
                var rightmostAnnotation = selectedAnnotations.OrderByDescending(x => Canvas.GetLeft(x) + x.ActualWidth).First();

                visual = rightmostAnnotation.Annotation;
            }
            else
            {
                return;
            }

            var bounds = new Rect(new Point(visual.Left, visual.Top),
                visual.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity)));
            sheetImage.FocusView(bounds, new Thickness(0.0, 0.0, adjustedToolbarWidth, 0.0));

            UpdateActionBar();
            UpdateMultiActionBar();
        }

        /// <summary>
        /// Shows every tool and switches to Pointer, then lifts the stamp tool's restriction.
        /// </summary>
        public void SetEditModeUnrestricted()
        {
            toolbar.SetAllToolsVisible();
            toolbar.ViewModel.SetActiveTool(MouseToolType.Pointer, true);

            // The stamp tool exists only if a type is registered for MouseToolType.Punch.
            if (mouseToolsByType.ContainsKey(MouseToolType.Punch))
            {
                var stampMouseTool = (StampAnnotationMouseTool)mouseToolsByType[MouseToolType.Punch];
                stampMouseTool.SetModeUnrestricted();
            }
        }

        /// <summary>
        /// Hides the tools for sheet association, activates the stamp tool with the given
        /// definition and disables the stamp button. MouseToolType.Punch must map to a
        /// StampAnnotationMouseTool, or the indexer or cast throws.
        /// </summary>
        public StampAnnotationMouseTool SetEditModeStampPlacement(PunchDefinition stampDefinition)
        {
            toolbar.HideToolsForSheetAssociation();
            toolbar.ViewModel.SetActiveTool(MouseToolType.Punch, stampDefinition, true);
            toolbar.stampButton.IsEnabled = false;

            return (StampAnnotationMouseTool)mouseToolsByType[MouseToolType.Punch];
        }
    }
}
