/*
 * Draws an ellipse annotation inside a box inset from the shape's frame by Buffer, which is zero
 * for links and a zoom-scaled padding otherwise. UpdateTopLeft, Measure and
 * MainShapeBoundingBoxRect together leave a margin of one pen thickness around the ellipse.
 * SetFrame keeps the frame at least large enough to hold that inset.
 */
using System.Windows;
using System.Windows.Media;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class EllipseAnnotationVisual : ShapeTextAnnotationVisual
    {
        private readonly Shape shape;

        public override bool IsLink { get; }

        protected override Rect MainShapeBoundingBoxRect
        {
            get
            {
                // The frame minus the buffer on both sides, with a minimum of SheetVisual.MinSize.
                // It is offset by thickness so the stroke stays inside the visual.
                var width = shape.RawFrame.Width - 2 * Buffer;
                var height = shape.RawFrame.Height - 2 * Buffer;

                width = width.Clamp(SheetVisual.MinSize, double.MaxValue);
                height = height.Clamp(SheetVisual.MinSize, double.MaxValue);

                return new Rect(thickness, thickness, width, height);
            }
        }

        public EllipseAnnotationVisual(Shape shape) : base(shape)
        {
            this.shape = shape;

            IsLink = shape is Link;

            UpdateTooltip();
        }

        /// <summary>
        /// Links are drawn edge to edge; other ellipses are inset by the padding scaled to the zoom
        /// they were created at.
        /// </summary>
        public override double Buffer => IsLink ? 0 : Shape.EllipseMagicPadding / shape.InitialZoom;

        public override System.Windows.Media.Pen? ActivePen =>
            (shape as Link)?.HasBorder ?? true ? base.ActivePen : null;

        public override Brush ActiveBrush =>
            IsLink ? base.ActiveBrush : null;

        public override bool NeedTransparentBrush => true;

        public override void Render(DrawingContext dc, bool isEditing)
        {
            base.Render(dc, isEditing);

            var rect = MainShapeBoundingBoxRect;

            var halfWidth = rect.Width / 2;
            var halfHeight = rect.Height / 2;

            dc.DrawEllipse(ActiveBrush ?? Brushes.Transparent, ActivePen,
                new Point(rect.X + halfWidth, rect.Y + halfHeight), halfWidth, halfHeight);
        }

        public override void SetFrame(IChangeTrackingTransaction tx, double left, double top, double width,
            double height)
        {
            // Minimum sizes keep the inset box non-negative. For example, Buffer 10 gives at least
            // a width of 20 and a height of 22.
            if (width < 2 * Buffer)
                width = 2 * Buffer;

            if (height < 2 * Buffer + 2)
                height = 2 * Buffer + 2;

            base.SetFrame(tx, left, top, width, height);
        }

        public override Size Measure(Size availableSize)
        {
            var rect = MainShapeBoundingBoxRect;

            // The ellipse box plus one thickness on each side, matching the offset used in
            // MainShapeBoundingBoxRect.
            Width = rect.Width + 2 * thickness;
            Height = rect.Height + 2 * thickness;

            return new Size(Width, Height);
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            // The base is told not to invalidate, and this class then runs its own Invalidate only
            // when asked.
            base.SetScale(scale, false);

            if (invalidate)
                Invalidate();
        }

        protected override void UpdateTopLeft()
        {
            // Places the visual one buffer inside the frame, then pulls it back by the stroke
            // thickness.
            Top = Annotation.RawFrame.Y + Buffer - thickness;
            Left = Annotation.RawFrame.X + Buffer - thickness;
        }
    }
}
