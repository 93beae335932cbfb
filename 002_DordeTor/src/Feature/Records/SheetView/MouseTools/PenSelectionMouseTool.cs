/*
 * Implements a freehand selection tool: while the pointer is dragged, a dashed path is drawn over
 * the sheet, and every annotation that path crosses is added to the selection. OnActivate seeds
 * the selection set from the current selection and starts the path. It creates and attaches the
 * overlay visual, then captures the mouse on its host. Each OnAdjustSelection call extends the
 * path and hit-tests only the newest segment. OnDeactivate releases capture, and the
 * LostMouseCapture handler removes the overlay and reports the final selection count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    [MouseTool(MouseToolType.PaintSelection)]
    public class PenSelectionMouseTool : BaseSelectionMouseTool
    {
        /// <summary>
        /// Host of the overlay visual; it is fetched after a dispatcher round-trip and receives
        /// mouse capture for the stroke.
        /// </summary>
        private AnnotationHost dragCreateAnnotation;
        private readonly System.Windows.Media.Pen dashedPen = new System.Windows.Media.Pen(System.Windows.Media.Brushes.Gray, 4) { DashStyle = new DashStyle(new[] { 2.0, 1.0}, 0) };
        /// <summary>
        /// A single figure holding one polyline segment; the constructor links them once, and each
        /// stroke only resets the start point and clears the points.
        /// </summary>
        private PathGeometry penSelectionGeometry = new PathGeometry();
        private PathFigure penSelectionFigure = new PathFigure();
        private PolyLineSegment penSelectionSegment = new PolyLineSegment();
        private SheetVisual visual;

        /// <summary>
        /// Holds the prior selection plus everything crossed during this stroke; as a set, repeat
        /// hits add no duplicates.
        /// </summary>
        private readonly HashSet<AnnotationHost> selectedAnnotations = new HashSet<AnnotationHost>();

        public PenSelectionMouseTool() 
        {
            penSelectionGeometry.Figures.Add(penSelectionFigure);
            penSelectionFigure.Segments.Add(penSelectionSegment);
        }

        private void PenSelectionPath_LostMouseCapture(object sender, MouseEventArgs e)
        {
            // Runs on release from OnDeactivate and also directly when the tool is already
            // inactive, so it releases capture itself.
            Mouse.Capture(null);
            View.RemoveVisual(visual);
            // Reports the selection manager's count after the stroke, which includes any
            // annotations selected before it began.
            Events.AnnotationsSelected.Fire(new AnnotationsSelectedEventArgs(SheetImage.ViewModel.SelectionManager.Selected.Count, DordeTor.Library.Analytics.SelectionSource.Lasso));
        }

        public override void Select(MouseToolType toolType)
        {
            base.Select(toolType);
            SetAccessoryState(AccessoryState.Disabled);
        }

        public override void Deselect(MouseToolType toolType)
        {
            base.Deselect(toolType);
            SetAccessoryState(AccessoryState.Auto);
        }

        protected override void OnActivate(Point point)
        {
            // Rebuilt from the live selection on each activation, so the stroke extends what was
            // already selected.
            selectedAnnotations.Clear();
            selectedAnnotations.UnionWith(SheetImage.ViewModel.SelectionManager.Selected);

            penSelectionFigure.StartPoint = point;
            penSelectionSegment.Points.Clear();

            View.RemoveVisual(visual);

            // The first callback draws the path at 70% opacity; the second recomputes the pen from
            // the canvas scale before invalidating.
            visual = new LambdaAnnotationVisual(dc =>
            {
                dc.PushOpacity(0.7);
                dc.DrawGeometry(null, dashedPen, penSelectionGeometry);
                dc.Pop();
            },
            () =>
            {
                // Thickness shrinks as scale grows: at scale 1.5 it is 4 / (1.5 / 1.5) = 4, and at
                // scale 3 it is 4 / (3 / 1.5) = 2.
                dashedPen.Thickness = 4 / (SheetImage.ZoomableCanvas.Scale / 1.5);
                dashedPen.DashStyle = new DashStyle(new[] { 5.0, 2.5 }, 0);
                visual.OnInvalidated();
            });

            visual.Left = 0;
            visual.Top = 0;

            var presenter = SheetImage.AddAnnotation(visual);

            // Runs later at Background priority, when the tool may already be deactivated;
            // isActive decides whether to capture or to clean up at once.
            Dispatcher.InvokeAsync(() =>
            {
                dragCreateAnnotation = (AnnotationHost)VisualTreeHelper.GetChild(presenter, 0);
                dragCreateAnnotation.LostMouseCapture += PenSelectionPath_LostMouseCapture;
                if (isActive)
                {
                    Mouse.Capture(dragCreateAnnotation);
                }
                else
                {
                    PenSelectionPath_LostMouseCapture(this, null);
                }
            }, System.Windows.Threading.DispatcherPriority.Background);

            // Picks near the start point with radius 3, so a press without movement can still
            // select.
            AddToSelection(SheetImage.PickAnnotations(point, 3, true));
        }

        protected override void OnDeactivate()
        {
            System.Windows.Input.Mouse.Capture(null);
        }

        protected override void OnAdjustSelection(Point initialPoint, Point point)
        {
            penSelectionSegment.Points.Add(point);
            
            // A segment needs two points; the first move only adds a point, and each later move
            // tests the line from the previous point to the new one.
            if (penSelectionSegment.Points.Count >= 2)
            {
                var penSelectionLine = new LineGeometry(penSelectionSegment.Points[penSelectionSegment.Points.Count - 2], penSelectionSegment.Points[penSelectionSegment.Points.Count - 1]);

                var selectedAnnotations = SheetImage.PickAnnotations(penSelectionLine, true);

                // Empty hits are skipped so the selection manager is not called again with an
                // unchanged set.
                if (selectedAnnotations.Length != 0)
                {
                    AddToSelection(selectedAnnotations);
                }
            }
            visual.Invalidate();
        }

        private void AddToSelection(AnnotationHost[] annotations)
        {
            selectedAnnotations.UnionWith(annotations);
            // Each call passes the whole accumulated set, merged with the existing selection by
            // AdditionMethod.Or.
            SheetImage.ViewModel.SelectionManager.AdjustSelection(AdditionMethod.Or, selectedAnnotations.ToArray());
        }
    }
}
