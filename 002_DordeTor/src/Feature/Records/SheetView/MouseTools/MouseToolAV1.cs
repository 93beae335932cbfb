/*
 * Extends the base tool with the toolbar, ink canvas, a shared queue of annotation-creation tasks,
 * analytics, events and dialog delegates. All of these are supplied by the wider Initialize
 * overload, which also runs the base Initialize. That overload subscribes to snapping-state events
 * to keep IsSnappingEnabled current. CheckLockedState sends the toolbar back to Selection after a
 * single use unless the tool is locked. While Control is held, the switch waits until Control is
 * released.
 */
using System;
using System.Collections.Concurrent;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Screens;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    public abstract class MouseToolAV1 : MouseTool, IMouseToolAV1
    {
        /// <summary>
        /// Cleared by OnActivated(false); subclasses read and set it.
        /// </summary>
        protected bool isActive;

        public abstract void StrokeCollected(InkCanvasStrokeCollectedEventArgs e);

        public ToolbarViewModel Toolbar { get; private set; } = null!;
        public InkCanvas InkCanvas { get; private set; } = null!;
        /// <summary>
        /// A queue passed in from outside, so it can be shared with other tools. Tools enqueue a
        /// task per pending creation so that waiters can see work still in flight.
        /// </summary>
        public ConcurrentQueue<Task> AnnotationCreationTasks { get; private set; } = null!;
        public AccessoryStateHandler SetAccessoryState { get; private set; } = null!;
        public IAnalytics Analytics { get; private set; } = null!;
        public DordeTorEvents Events { get; private set; } = null!;
        public GetMeasurementCalibrationDialog GetMeasurementCalibrationDialog { get; private set; } = null!;
        public MoveTaskStampConfirmation GetMoveStampConfirmationDialog { get; private set; } = null!;
        /// <summary>
        /// Stays false until the first snapping-state event arrives.
        /// </summary>
        public bool IsSnappingEnabled { get; private set; } = false;

        public void Initialize(Dispatcher dispatcher, SheetViewer view, MultiScaleImage sheetImage, InkCanvas inkCanvas, ToolbarViewModel toolbar, ConcurrentQueue<Task> annotationCreationTasks,
            AccessoryStateHandler accessoryState, IAnalytics analytics, DordeTorEvents events, DataModel dataModel, GetMeasurementCalibrationDialog getMeasurementCalibrationDialog,
            MoveTaskStampConfirmation getMoveStampConfirmationDialog)
        {
            Initialize(dispatcher, view, sheetImage, dataModel);
            Toolbar = toolbar;
            InkCanvas = inkCanvas;
            AnnotationCreationTasks = annotationCreationTasks;
            SetAccessoryState = accessoryState;
            Analytics = analytics;
            Events = events;
            GetMeasurementCalibrationDialog = getMeasurementCalibrationDialog;
            GetMoveStampConfirmationDialog = getMoveStampConfirmationDialog;

            // The subscription is added to disposables, so Dispose stops updates to
            // IsSnappingEnabled.
            Events.SheetSnappingStateChange.SafeSubscribe(x => IsSnappingEnabled = x.Enabled)
                .AddTo(disposables);
        }

        public void CheckLockedState()
        {
            if (!Toolbar.IsToolLocked)
            {
                if (!SheetImage.ViewModel.SelectionManager.ControlKeyPressed)
                {
                    Toolbar.SetActiveTool(MouseToolType.Selection, false);
                }
                else
                {
                    // WhenAnyValue emits the current value first, which is true here and is
                    // filtered out. The first false value, meaning Control was released, switches
                    // to Selection, and Take(1) ends the subscription after that single switch.
                    this.WhenAnyValue(x => x.SheetImage.ViewModel.SelectionManager.ControlKeyPressed)
                        .Where(isPressed => !isPressed)
                        .Take(1).Subscribe(_ => Toolbar.SetActiveTool(MouseToolType.Selection, false));
                }
            }
        }

        public virtual void SelectColor(Color color)
        {
        }

        /// <summary>
        /// Only deactivation is handled here: false clears isActive, while true leaves it
        /// unchanged.
        /// </summary>
        public virtual void OnActivated(bool isActivated)
        {
            if (!isActivated)
            {
                isActive = false;
            }
        }

        protected void RemoveVisualFromSheet(ISheetVisual visual)
        {
            SheetImage.RemoveVisual(visual);
        }
    }
}
