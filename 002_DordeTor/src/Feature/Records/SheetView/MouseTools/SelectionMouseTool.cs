using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using DordeTor.Feature.Records.SheetView.Controls;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    /// <summary>
    /// Drag-to-select tool: draws a translucent dashed rectangle and selects the annotations inside
    /// it when mouse capture is lost.
    /// </summary>
    [MouseTool(MouseToolType.Selection)]
    public class SelectionMouseTool : BaseSelectionMouseTool
    {
        private readonly Pen dashedPen = new Pen(Brushes.Black, 2) { DashStyle = new DashStyle(new double[] { 5, 5 }, 0) };
        private AnnotationHost dragCreateAnnotation;
        private LambdaAnnotationVisual visual;
        private double top;
        private double left;
        private double width;
        private double height;

        private void SelectionRect_LostMouseCapture(object sender, MouseEventArgs e)
        {
            Rect rect = new Rect(this.left, this.top, this.width, this.height);
            // Unhooked first so a repeated capture loss cannot select twice on a host being
            // discarded.
            this.dragCreateAnnotation.LostMouseCapture -= this.SelectionRect_LostMouseCapture;

            // we need to force-remove these annotations due to the weird circumstance where the user moves the mouse outside the bounds of the sheet
            //  any changes outside of the bounds are clipped and are treated as mouse up and the mouse leaves the window
            //  its possible to see an outline of the selection in this scenario, so we should make sure to clean it up
            this.View.RemoveVisual(this.visual);

            this.SheetImage.SelectAnnotations(rect);
            this.visual = null;
            this.dragCreateAnnotation = null;
        }

        protected override void OnActivate(Point point)
        {
            // Only one rectangle visual exists per drag; later activations reuse it.
            if (this.visual == null)
            {
                this.visual = new LambdaAnnotationVisual(
                    dc =>
                        {
                            dc.PushOpacity(0.3);
                            // Drawn at local origin; position comes from Left and Top, so only
                            // size is needed here.
                            dc.DrawRectangle(System.Windows.SystemColors.HighlightBrush, this.dashedPen, new Rect(0, 0, this.width, this.height));
                            dc.Pop();
                        },
                    () => { this.visual.Top = this.top;
                            this.visual.Left = this.left;
                            this.visual.OnInvalidated(); });

                this.visual.Left = this.left;
                this.visual.Top = this.top;


                var presenter = SheetImage.AddAnnotation(this.visual);

                // At Background priority the annotation host has been generated, so its first
                // visual child can be fetched and given mouse capture.
                Dispatcher.InvokeAsync(
                    () =>
                        {
                            this.dragCreateAnnotation = (AnnotationHost)VisualTreeHelper.GetChild(presenter, 0);
                            this.dragCreateAnnotation.LostMouseCapture += this.SelectionRect_LostMouseCapture;

                            // when the mouse leaves the bounds of the sheet, convert this selection to a hard selection
                            Mouse.Capture(this.dragCreateAnnotation);
                        }, DispatcherPriority.Background);
            }
        }

        protected override void OnDeactivate()
        {
            // releases the mouse if there is no selection in progress
            //  so that you can drag/buttonup around the app normally
            Mouse.Capture(null);
        }

        protected override void OnAdjustSelection(Point initialPoint, Point point)
        {
            // Normalises the drag so width and height stay positive in any direction, e.g.
            // dragging from (50,40) to (10,10) gives left 10, top 10, width 40, height 30.
            this.width = Math.Abs(point.X - initialPoint.X);
            this.height = Math.Abs(point.Y - initialPoint.Y);
            this.left = Math.Min(point.X, initialPoint.X);
            this.top = Math.Min(point.Y, initialPoint.Y);

            if (this.visual != null)
            {
                this.visual.Top = this.top;
                this.visual.Left = this.left;
                this.visual.Invalidate();
            }
        }
    }
}
