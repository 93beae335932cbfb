/*
 * Turns finished ink strokes into pen annotations for the pen, highlighter, sketch, redline and
 * freeform measurement tools. Mouse down and up only report the event as handled. StrokeCollected
 * instead runs on the dispatcher, where it maps the stroke's Bezier points from ink-canvas to
 * zoomable-canvas coordinates via screen coordinates. It then removes the raw stroke and hands the
 * points to Create. Create picks a pen type from the active tool and generates the Pen inside a
 * project edit. It then adds the Pen to the sheet asynchronously, may return the toolbar to
 * Selection, and fires EntityCreated. Select and Deselect show or hide the ink canvas and set its
 * drawing attributes.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Ui;
using DordeTor.Ui.Utils;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    [MouseTool(MouseToolType.Pen, MouseToolType.Highlighter, MouseToolType.SketchPen, MouseToolType.DrawingsRedlinePen, MouseToolType.MeasureFreeform, MouseToolType.MeasureFreeformArea)]
    public class PenAnnotationMouseTool : AnnotationMouseTool
    {
        /// <summary>
        /// Pens are built only by Create through PenGenerator, so the generic initialisation path
        /// is not supported.
        /// </summary>
        protected override Library.DataModels.Annotation InitializeAnnotation(IChangeTrackingTransaction tx, Sheet sheet, double initialZoom)
        {
            throw new System.NotSupportedException();
        }

        public override bool MouseDown(Point position)
        {
            return true;
        }

        public override bool MouseUp(Point position, double clickRadius)
        {
            return true;
        }

        public override void StrokeCollected(InkCanvasStrokeCollectedEventArgs e)
        {
            Dispatcher.InvokeAsync(() =>
            {
                // The task is queued before any work starts and completed with null once the
                // stroke is handled, so waiters on the shared queue see this stroke as pending
                // until then.
                var completion = new TaskCompletionSource<object?>();
                AnnotationCreationTasks.Enqueue(completion.Task);

                Stroke stroke = e.Stroke;
                var stylusPoints = stroke.GetBezierStylusPoints();
                var points = new List<PointD>();

                // stroke.GetBezierStylusPoints returns a point collection completely
                // independent from the visual point collection within originalStroke.
                foreach (StylusPoint stylusPoint in stylusPoints)
                {
                    // The screen round trip converts an ink-canvas point into the zoomable
                    // canvas's own coordinate space, which includes its zoom and offset.
                    Point screenPostion = InkCanvas.PointToScreen(stylusPoint.ToPoint());
                    Point multiScalePosition = SheetImage.ZoomableCanvas.PointFromScreen(screenPostion);

                    // Each coordinate is rounded with the same helper the pen visual uses.
                    points.Add(new PointD(
                        PenAnnotationVisual.RoundPoint(multiScalePosition.X),
                        PenAnnotationVisual.RoundPoint(multiScalePosition.Y))
                    );
                }

                // An empty stroke creates nothing, but the stroke is still removed and the task
                // still completed.
                if (points.Count > 0)
                {
                    Create(points.ToImmutableList());
                }

                // The raw ink stroke is removed so that only the generated annotation remains
                // drawn.
                InkCanvas.Strokes.Remove(stroke);
                completion.SetResult(null);
            });
        }

        protected void Create(ImmutableList<PointD> points)
        {
            Create(this, points);
        }

        /// <summary>
        /// Public and static so that any AV1 tool can create a pen with its own toolbar, view and
        /// events.
        /// </summary>
        public static void Create(MouseToolAV1 tool, ImmutableList<PointD> points)
        {
            var sheet = tool.ViewModel.CurrentSheet.PgSheet;
            var initialZoom = Utils.StupidAnnotationHacks.GetInitialZoom(tool.SheetImage, sheet);

            // Assigned inside the Edit callback; the code after Edit reads it, so it depends on
            // that callback having run by then.
            Pen annotation = null!;
            // Checked top to bottom; for example, PolygonRuler maps to RulerLength and
            // SketchPenNote to SketchPen, while Pen or any unlisted tool falls through to the
            // plain Pen type.
            var penType = tool.Toolbar.ActiveTool is MouseToolType.DrawingsRedlinePen or MouseToolType.DrawingsRedlinePenNote ? PenType.DrawingsRedline
                        : tool.Toolbar.ActiveTool is MouseToolType.SketchPen or MouseToolType.SketchPenNote ? PenType.SketchPen
                        : tool.Toolbar.ActiveTool == MouseToolType.Highlighter ? PenType.Highlight
                        : tool.Toolbar.ActiveTool is MouseToolType.MeasureFreeform or MouseToolType.PolygonRuler ? PenType.RulerLength
                        : tool.Toolbar.ActiveTool is MouseToolType.MeasureFreeformArea or MouseToolType.PolygonArea ? PenType.RulerArea
                        : PenType.Pen;

            tool.ViewModel.Project.Edit(tx =>
            {
                annotation = (Pen)new PenGenerator
                {
                    PenType = penType,
                    Points = points,
                    Color = tool.Toolbar.ActiveColor.ToDordeTorColor(),
                    InitialZoom = initialZoom
                }.GenerateAnnotation(tx, sheet);
            });

            // Adding to the sheet is not awaited. The continuation marks the resulting host as new
            // only when one is returned, and Create carries on meanwhile.
            tool.View.AddAnnotationToSheet(annotation).ContinueWith(task =>
            {
                if (task.Result is not null)
                {
                    task.Result.IsNewAnnotation = true;
                }
            });

            // If the previous tools are locked, they are stored in the tools local field
            // If the tool was locked we need to toggle the lock/unlock as the tool changes
            // as we do not want to lock any tool that gets switched to inadvertenly
            var currentTool = tool.Toolbar.ActiveTool;
            // Only sketch and redline pens may fall back to Selection here; other pen tools stay
            // active after a stroke.
            if (annotation.PenType == PenType.SketchPen || annotation.PenType == PenType.DrawingsRedline)
            {
                tool.CheckLockedState();
            }

            // need to send the event after the tool has possibly swapped,
            // otherwise sending as a ghost move instead of create
            tool.Events.EntityCreated.Fire(annotation, ApplicationArea.SheetView, tool.Toolbar.IsToolLocked, currentTool, tool.IsSnappingEnabled);
        }

        /// <summary>
        /// Clears the current selection and shows the ink canvas so strokes can be drawn. Pen-like
        /// tools get a 1.5-wide solid stroke, the highlighter a 30-wide stroke in the transparent
        /// variant of the color, and other tool types keep the current attributes.
        /// </summary>
        public override void Select(MouseToolType toolType)
        {
            base.Select(toolType);

            SheetImage.ViewModel.SelectionManager.DeselectAll();

            var dordeTorElements = DordeTorColors.GetFromColor(Toolbar.ActiveColor);

            InkCanvas.Visibility = Visibility.Visible;
            switch (toolType)
            {
                case MouseToolType.DrawingsRedlinePen or MouseToolType.Pen or MouseToolType.SketchPen or MouseToolType.DrawingsRedlinePenNote or MouseToolType.SketchPenNote or MouseToolType.SketchPenNoteEditor or MouseToolType.MeasureFreeform or MouseToolType.MeasureFreeformArea:
                    InkCanvas.DefaultDrawingAttributes.IsHighlighter = false;
                    // The chained assignment keeps width and height equal, giving a round pen tip.
                    InkCanvas.DefaultDrawingAttributes.Width = InkCanvas.DefaultDrawingAttributes.Height = 1.5;
                    InkCanvas.DefaultDrawingAttributes.Color = dordeTorElements.Brush.Color;
                    break;
                case MouseToolType.Highlighter:
                    InkCanvas.DefaultDrawingAttributes.IsHighlighter = true;
                    InkCanvas.DefaultDrawingAttributes.Width = InkCanvas.DefaultDrawingAttributes.Height = 30;
                    InkCanvas.DefaultDrawingAttributes.Color = dordeTorElements.TransparentBrush.Color;
                    break;
                default:
                    break;
            }
        }

        public override void Deselect(MouseToolType toolType)
        {
            base.Deselect(toolType);
            // Collapsing the ink canvas stops it from collecting strokes while another tool is
            // active.
            InkCanvas.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Updates only the ink color for upcoming strokes. The highlighter uses the transparent
        /// variant, as in Select, and active tools not listed here keep their previous color.
        /// </summary>
        public override void SelectColor(System.Windows.Media.Color color)
        {
            switch (Toolbar.ActiveTool)
            {
                case MouseToolType.Highlighter:
                    InkCanvas.DefaultDrawingAttributes.Color = DordeTorColors.GetFromColor(color).TransparentBrush.Color;
                    break;
                case MouseToolType.DrawingsRedlinePen or MouseToolType.Pen or MouseToolType.SketchPen or MouseToolType.MeasureFreeform or MouseToolType.MeasureFreeformArea:
                    InkCanvas.DefaultDrawingAttributes.Color = DordeTorColors.GetFromColor(color).Brush.Color;
                    break;
            }
        }
    }
}
