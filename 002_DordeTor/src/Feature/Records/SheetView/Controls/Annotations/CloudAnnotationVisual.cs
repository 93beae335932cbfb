/*
 * Draws a cloud-shaped annotation by snapping the shape's frame down to a whole number of scallops
 * and building one closed path of quadratic Bézier arcs around it. ComputeCloudGeometry derives
 * cloudGeometry, realWidth, realHeight and isComplex from shape.RawFrame, and the constructor,
 * ChangeSize and Invalidate run it before those fields are read. Measure, MainShapeBoundingBoxRect
 * and the final frame written by ChangeSize all use the snapped size instead of the raw frame.
 * Once the cloud has many arcs, hit testing switches to a bounding-box check.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using static DordeTor.Ui.DordeTorColors;
using DordeTor.Ui.Utils;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class CloudAnnotationVisual : ShapeTextAnnotationVisual
    {
        /// <summary>
        /// If the horizontal and vertical arc counts add up to more than this, isComplex is set and
        /// hit testing uses the cloud's bounding rectangle.
        /// </summary>
        private const int ComplexityThreshold = 40;
        private readonly Shape shape;

        private PathGeometry cloudGeometry;

        /// <summary>
        /// Frame size after snapping to whole arcs, plus one buffer on each side; only
        /// ComputeCloudGeometry sets these.
        /// </summary>
        private double realWidth;
        private double realHeight;

        private bool isComplex;

        /// <summary>
        /// This is both the margin the arcs bulge into and the length of one arc, truncated to an
        /// integer; for example, InitialZoom 2 gives 25.
        /// </summary>
        public override double Buffer => (int) (50d / shape.InitialZoom);

        public override bool IsLink { get; }

        /// <summary>
        /// The inner rectangle formed by the arc endpoints, one buffer in from every snapped edge.
        /// </summary>
        protected override Rect MainShapeBoundingBoxRect =>
            new Rect(Buffer, Buffer, realWidth - 2 * Buffer, realHeight - 2 * Buffer);

        public CloudAnnotationVisual(Shape shape) : base(shape)
        {
            this.shape = shape;

            IsLink = shape is Link;

            ComputeCloudGeometry();

            UpdateTooltip();
        }

        /// <summary>
        /// Only a Link whose HasBorder is false loses its outline; every other shape falls through
        /// to true and gets the base pen.
        /// </summary>
        public override System.Windows.Media.Pen? ActivePen =>
            (shape as Link)?.HasBorder ?? true ? base.ActivePen : null;

        /// <summary>
        /// Clouds that are not links get no fill, and Render then draws them with
        /// Brushes.Transparent.
        /// </summary>
        public override Brush ActiveBrush =>
            IsLink ? base.ActiveBrush : null;

        public override bool NeedTransparentBrush => true;

        private void ComputeCloudGeometry()
        {
            var geometry = new PathFigure();
            var collection = new PointCollection();

            var buffer = (int) Buffer;
            var delta = buffer;

            // Arcs per edge are the inner length divided by the arc length, truncated, with a
            // minimum of 1. With Buffer 50 and width 230, (230 - 100) / 50 = 2.6 gives 2 arcs and
            // realWidth 200, so the cloud comes out narrower than the frame.
            var xArcCount = (int) ((shape.RawFrame.Width - 2 * buffer) / delta);
            var yArcCount = (int) ((shape.RawFrame.Height - 2 * buffer) / delta);

            if (xArcCount < 1)
                xArcCount = 1;

            if (yArcCount < 1)
                yArcCount = 1;

            realWidth = xArcCount * delta + 2 * buffer;
            realHeight = yArcCount * delta + 2 * buffer;

            // Because delta equals buffer, the path starts at the inner top-left corner (buffer,
            // buffer) and runs clockwise. Each loop adds a control point on the outer edge (y 0, x
            // realWidth, y realHeight, then x 0), offset half an arc, followed by the next
            // endpoint on the inner rectangle, so each pair forms one outward arc.
            geometry.StartPoint = new Point(delta, delta);

            for (var i = 1; i < xArcCount + 1; i++)
            {
                var p1 = new Point(i * delta + delta, buffer);
                var arcP1 = new Point(p1.X - delta / 2d, 0);

                collection.Add(arcP1);
                collection.Add(p1);
            }

            for (var i = 1; i < yArcCount + 1; i++)
            {
                var p1 = new Point(realWidth - buffer, i * delta + buffer);
                var arcP1 = new Point(realWidth, p1.Y - delta / 2f);

                collection.Add(arcP1);
                collection.Add(p1);
            }

            for (var i = xArcCount - 1; i >= 0; i--)
            {
                var p1 = new Point(i * delta + buffer, realHeight - buffer);
                var arcP1 = new Point(p1.X + delta / 2f, realHeight);

                collection.Add(arcP1);
                collection.Add(p1);
            }

            for (var i = yArcCount - 1; i >= 0; i--)
            {
                var p1 = new Point(buffer, i * delta + buffer);
                var arcP1 = new Point(0, p1.Y + delta / 2f);

                collection.Add(arcP1);
                collection.Add(p1);
            }

            // Adds a last control/end pair at the start point so the figure finishes where it
            // began.
            collection.Add(geometry.StartPoint);
            collection.Add(geometry.StartPoint);

            isComplex = yArcCount + xArcCount > ComplexityThreshold;

            var bezierCurve = new PolyQuadraticBezierSegment { Points = collection };

            geometry.Segments.Add(bezierCurve);

            cloudGeometry = new PathGeometry();
            cloudGeometry.Figures.Add(geometry);
            bezierCurve.Freeze();
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            base.Render(dc, isEditing);

            if (cloudGeometry != null)
                dc.DrawGeometry(ActiveBrush ?? Brushes.Transparent, ActivePen, cloudGeometry);            
        }

        public override System.Windows.Size Measure(System.Windows.Size availableSize)
        {
            Width = realWidth;
            Height = realHeight;

            return new System.Windows.Size(Width, Height);
        }

        public override void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth,
            double deltaHeight)
        {
            var frame = shape.RawFrame;

            var width = shape.RawFrame.Width + deltaWidth;
            var height = shape.RawFrame.Height + deltaHeight;

            // ComputeCloudGeometry reads shape.RawFrame, so the requested, unsnapped frame is set
            // first; frame still holds the values from before the resize.
            tx.Set(shape, o => o.RawFrame, new RectangleD(shape.RawFrame.X + deltaX, shape.RawFrame.Y + deltaY, width,
                height));

            ComputeCloudGeometry();

            var newTop = frame.Y + deltaY;
            var newLeft = frame.X + deltaX;

            // When the top edge is the one moving, the height lost to snapping comes off the top
            // so the bottom stays put. Example with Buffer 50: Y 100, height 300, deltaY 30 and
            // deltaHeight -30 give height 270 and realHeight 250, so Top is 130 + 20 = 150 and the
            // bottom stays at 400. In every other case the bottom is trimmed.
            if ((frame.Height > height && newTop > frame.Y) ||
                (frame.Height < height && newTop < frame.Y))
                Top = newTop + (height - realHeight);
            else
                Top = newTop;

            // Applies the same rule to the left edge using widths.
            if ((frame.Width > width && newLeft > frame.X) ||
                (frame.Width < width && newLeft < frame.X))
                Left = newLeft + (width - realWidth);
            else
                Left = newLeft;

            // Overwrites the requested frame with the snapped one, so the model matches realWidth
            // and realHeight.
            tx.Set(shape, o => o.RawFrame, new RectangleD(Left, Top, realWidth, realHeight));

            OnInvalidated();
        }

        public override void Invalidate()
        {
            ComputeCloudGeometry();

            base.Invalidate();
        }

        public override HitTestResult HitTestCore(AnnotationHost host, PointHitTestParameters hitTestParameters)
        {
            // Above the threshold, the point is tested against the bounding rectangle of
            // cloudGeometry rather than the arcs; otherwise this returns null.
            return isComplex
                ? new GeometryHitTestResult(host, cloudGeometry.Bounds.Contains(hitTestParameters.HitPoint)
                    ? IntersectionDetail.FullyContains
                    : IntersectionDetail.Empty)
                : null;
        }

        public override GeometryHitTestResult HitTestCore(AnnotationHost host,
            GeometryHitTestParameters hitTestParameters)
        {
            return isComplex
                ? new GeometryHitTestResult(host, cloudGeometry.Bounds.IntersectsWith(hitTestParameters.HitGeometry.Bounds)
                    ? IntersectionDetail.Intersects
                    : IntersectionDetail.Empty)
                : null;
        }
    }
}
