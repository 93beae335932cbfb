/*
 * Draws a cross annotation as the two diagonals of the shape's frame, using the active pen and no
 * fill.
 */
using System.Windows;
using System.Windows.Media;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class CrossAnnotationVisual : ThicknessAwareAnnotationVisual
    {
        private readonly Shape shape;

        public CrossAnnotationVisual(Shape shape) : base(shape)
        {
            this.shape = shape;

            UpdateTooltip();
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            // A negative frame size is clamped to 0, which collapses the lines rather than
            // mirroring them. One line runs from originPoint to the bottom-right corner and the
            // other from the bottom-left corner to the top-right corner.
            var width = shape.RawFrame.Width.Clamp(0d, double.MaxValue);
            var height = shape.RawFrame.Height.Clamp(0d, double.MaxValue);

            dc.DrawLine(ActivePen, originPoint, new Point(width, height));
            dc.DrawLine(ActivePen, new Point(0, height), new Point(width, 0));
        }
        
        public override Size Measure(Size availableSize)
        {
            // Reports the same clamped size that Render uses.
            Width = shape.RawFrame.Width.Clamp(0d, double.MaxValue);
            Height = shape.RawFrame.Height.Clamp(0d, double.MaxValue);
            
            return new Size(Width, Height);
        }
    }
}
