/*
 * Base for annotation tools that create by press, drag and release. A three-state machine
 * (Inactive → Creating → Done → Inactive) drives the flow. Mouse-down opens a change-tracking
 * transaction and creates the annotation at the press point. Each move resizes the annotation
 * through OnAdjustAnnotation. Mouse-up fixes the frame with SetAnnotationFrame, commits, adds the
 * visual, then resets to Inactive. Subclasses supply InitializeAnnotation and may override
 * SetAnnotationFrame. The transaction and the drag visual live only between press and reset. Mouse
 * capture is taken asynchronously after the visual reaches the sheet, guarded by a static lock and
 * the captured flag.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Primitives;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    public abstract class SizableAnnotationMouseTool : AnnotationMouseTool
    {
        protected enum ToolState
        {
            Inactive,
            Creating,
            Done
        }

        protected enum ToolEvent
        {
            MouseDown,
            MouseUp,
            Reset
        }

        /// <summary>
        /// True once mouse capture has been claimed for the current drag. It is read and written
        /// under critSec, because task continuations touch it off the UI thread.
        /// </summary>
        private bool captured;

        /// <summary>
        /// Visual of the annotation being dragged, or null when no drag is in progress.
        /// </summary>
        protected IAnnotationVisual dragCreateAnnotation;
        protected readonly StateMachine<ToolState, ToolEvent> state;
        /// <summary>
        /// Transaction for the current drag; it holds every edit until CreateAnnotation commits it.
        /// </summary>
        protected IChangeTrackingTransaction tx;

        public SizableAnnotationMouseTool()
        {
            // A mouse-down only starts a drag from Inactive, and a mouse-up only finishes one from
            // Creating. Reset returns Done to Inactive.
            state = new StateMachine<ToolState, ToolEvent>(ToolState.Inactive, new[] {
                new StateTransition<ToolState, ToolEvent>(ToolState.Inactive, ToolEvent.MouseDown, ToolState.Creating, EnterCreating),
                new StateTransition<ToolState, ToolEvent>(ToolState.Creating, ToolEvent.MouseUp, ToolState.Done, EnterDone, ExitDone),
                new StateTransition<ToolState, ToolEvent>(ToolState.Done, ToolEvent.Reset, ToolState.Inactive)
            });
        }

        protected override bool SupportsUserSuppliedSize => true;

        private void EnterCreating(ToolState state, ToolEvent action, object param)
        {
            // The state machine passes the press point as the parameter.
            InitialSheetCoordinates = (Point) param;
            tx = new ChangeTrackingTransaction(ViewModel.Project);
            CreateAnnotation(tx, SheetImage.OriginalScale, out var annotation, out dragCreateAnnotation);
            // Starts as a zero-size frame at the press point, so nothing is drawn before the first
            // move.
            annotation.RawFrame = new RectangleD(InitialSheetCoordinates.X, InitialSheetCoordinates.Y, 0, 0);
            // For Line annotations, it's important to set the 2nd point to identical to the first -- as well as annotation frame -- to avoid weird
            // random lines that suddenly appear on screen while dragging.
            if (dragCreateAnnotation is LineAnnotationVisual lineAnnotation) {
                lineAnnotation.SetStartAndEndPoints(tx, InitialSheetCoordinates.ToPointD(), InitialSheetCoordinates.ToPointD());
            }
            dragCreateAnnotation.Invalidate();
        }

        private void EnterDone(ToolState state, ToolEvent action, object param)
        {
            // Stored before CreateAnnotation, because SetAnnotationFrame reads
            // FinalSheetCoordinates.
            FinalSheetCoordinates = (Point) param;
            CreateAnnotation();
        }

        /// <summary>
        /// Drops the per-drag transaction and visual and releases the capture, so the next press
        /// starts clean.
        /// </summary>
        private void ExitDone(ToolEvent action, ToolState state)
        {
            tx = null;
            dragCreateAnnotation = null;
            ReleaseMouseCapture();
        }

        /// <summary>
        /// The capture and its flag are cleared together, so a later drag can capture again.
        /// </summary>
        protected void ReleaseMouseCapture()
        {
            Mouse.Capture(null);
            lock (critSec) {
                captured = false;
            }
        }

        public override bool MouseDown(Point position)
        {
            state.MoveNext(ToolEvent.MouseDown, position);
            return true;
        }

        /// <summary>
        /// Mouse-down and mouse-up always report the event as handled. clickRadius is not used.
        /// </summary>
        public override bool MouseUp(Point position, double clickRadius)
        {
            var moveType = state.MoveNext(ToolEvent.MouseUp, position);
            // Reset runs only after a real Creating → Done move. A stray mouse-up therefore leaves
            // the state unchanged.
            if (moveType.Transitioned) {
                state.MoveNext(ToolEvent.Reset);
            }
            return true;
        }

        public override bool MouseMove(Point position, bool dragging)
        {
            isActive = true;
            return base.MouseMove(position, dragging);
        }

        /// <summary>
        /// Static, so the lock is shared by every instance of every subclass.
        /// </summary>
        private static readonly object critSec = new object();

        #region Creation

        protected override void OnAdjustAnnotation(Point position)
        {
            // Moves outside a drag do nothing.
            if (state.CurrentState != ToolState.Creating) {
                return;
            }
            // Lines follow the pointer with their end point. Other annotations get the bounding
            // box of the press and current points, padded by Buffer on every side. Example: press
            // (100,50), pointer (60,80) and Buffer 4 give left 56, top 46, width 48, height 38.
            if (dragCreateAnnotation is LineAnnotationVisual line) {
                line.SetEndPoint(tx, position.ToPointD());
            } else {
                var left = Math.Min(InitialSheetCoordinates.X, position.X) - dragCreateAnnotation.Buffer;
                var top = Math.Min(InitialSheetCoordinates.Y, position.Y) - dragCreateAnnotation.Buffer;
                var width = Math.Abs(InitialSheetCoordinates.X - position.X) + 2 * dragCreateAnnotation.Buffer;
                var height = Math.Abs(InitialSheetCoordinates.Y - position.Y) + 2 * dragCreateAnnotation.Buffer;
                dragCreateAnnotation?.SetFrame(tx, left, top, width, height);
            }
            // Until capture is claimed, each move schedules adding the visual and capturing the
            // mouse. The checks below let only one of these attempts win.
            if (!captured) {
                var visual = dragCreateAnnotation;
                View.AddVisualToSheet(dragCreateAnnotation).ContinueWith(task => {
                    lock(critSec) {
                        // Skip if no host came back, an earlier continuation already claimed
                        // capture, or a newer drag replaced the visual.
                        if (task.Result == null || captured || dragCreateAnnotation != visual) {
                            return;
                        }
                        captured = true;
                    }
                    task.Result.IsNewAnnotation = true;
                    // Mouse capture must be taken on the UI thread.
                    Dispatcher.InvokeAsync(() => {
                        // The drag may have ended meanwhile, e.g. a calibration line's mouse-up
                        // released the capture for its dialog; then the capture is not taken.
                        if (state.CurrentState != ToolState.Creating || dragCreateAnnotation != visual) {
                            lock (critSec) {
                                captured = false;
                            }
                            return;
                        }
                        MouseEventHandler lostMouseCapture = null;
                        // Losing capture mid-drag finishes the drag as a mouse-up at the last
                        // point. The handler removes itself after its first call.
                        lostMouseCapture = (sender, args) => {
                            if (state.CurrentState == ToolState.Creating) {
                                MouseUp(LastPoint, 3.0);
                            }
                            task.Result.LostMouseCapture -= lostMouseCapture;
                        };
                        task.Result.LostMouseCapture += lostMouseCapture;
                        Mouse.Capture(task.Result);
                    });
                });
            }
        }

        /// <summary>
        /// Fixes the final frame, commits, then adds the visual and runs PostCreateAnnotation on
        /// the UI thread. It returns an already-completed task, so callers do not wait for the
        /// post-creation step.
        /// </summary>
        protected override Task CreateAnnotation()
        {
            var sheet = ViewModel.CurrentSheet.PgSheet;
            SetAnnotationFrame(tx, dragCreateAnnotation.Annotation, dragCreateAnnotation, new Size(sheet.Width, sheet.Height), SheetImage.OriginalScale);
            tx.Commit();
            View.AddVisualToSheet(dragCreateAnnotation)
                .ContinueWith(task => {
                    var host = task.Result;
                    // When no host came back, the flag and invalidation are skipped, but
                    // PostCreateAnnotation still runs with null.
                    if (host != null) {
                        host.IsNewAnnotation = true;
                    }
                    Dispatcher.InvokeAsync(async () => {
                        host?.Annotation.Invalidate();
                        await PostCreateAnnotation(host);
                    });
                });
            return Task.CompletedTask;
        }

        #endregion
    }
}
