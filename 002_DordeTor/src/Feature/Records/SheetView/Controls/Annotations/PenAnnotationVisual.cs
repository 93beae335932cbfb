/*
 * Draws a freehand or ruler pen annotation as a polyline whose points are shifted so their minimum
 * X and Y corner becomes the local origin. UpdateTopLeft runs ComputePen, which rebuilds the
 * geometry and penOrigin, and then places the visual one pen thickness above and left of that
 * corner. For the RulerLength and RulerArea types, a measurement label is laid out after each
 * rebuild and again whenever the model's DerivedSize changes. Moves and resizes write new rounded
 * points and a new RawFrame through the change-tracking transaction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;
using Pen = DordeTor.Library.DataModels.Annotations.Pen;
using PenType = DordeTor.Library.DataModels.Annotations.PenType;
using DordeTor.Library.DataModels;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Ui.Utils;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;
using Color = DordeTor.Utils.Color.Color;
using Size = System.Windows.Size;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class PenAnnotationVisual : AnnotationVisual
    {
        protected readonly Pen penAnnotation;
        private FormattedText measurementText;
        private Point measurementTextOrigin;
        /// <summary>
        /// Built from the offset points by ComputePen and translated by the pen thickness, so a
        /// stroke on the local origin is not cut off at the top or left edge.
        /// </summary>
        protected PathGeometry penGeometry;
        /// <summary>
        /// Minimum X and minimum Y over all model points, in sheet coordinates; every geometry
        /// point is stored relative to it.
        /// </summary>
        private Point penOrigin;
        /// <summary>
        /// Thickness last applied in SetScale; it stays zero until the first SetScale call.
        /// </summary>
        protected double thickness;

        public PenAnnotationVisual(Pen penAnnotation) : base(penAnnotation)
        {
            this.penAnnotation = penAnnotation;
            UpdateTooltip();
        }

        public override bool NeedTransparentBrush => false;


        public override void WhenActivated(CompositeDisposable disposables)
        {
            base.WhenActivated(disposables);

            // Only ruler pens show a measurement that depends on DerivedSize. The handler is
            // removed through the disposables, so it lives only as long as the activation.
            if (penAnnotation.PenType == PenType.RulerLength ||
                penAnnotation.PenType == PenType.RulerArea)
            {
                penAnnotation.PropertyChanged += OnPenPropertyChanged;
                disposables.Add(() => penAnnotation.PropertyChanged -= OnPenPropertyChanged);
            }
        }

        /// <summary>
        /// Rebuilds penGeometry and penOrigin from the model points. With points (5,5) and (9,7),
        /// the origin is (5,5), the figure starts at (0,0) and the segment holds (4,2).
        /// </summary>
        protected void ComputePen()
        {
            penGeometry = new PathGeometry();
            var penFigure = new PathFigure();
            var penSegment = new PolyLineSegment();
            penOrigin = new Point(penAnnotation.Points.Min(x => x.X), penAnnotation.Points.Min(y => y.Y));
            if (penAnnotation.Points.Count > 0)
            {
                penFigure.StartPoint = OffsetPoint(penAnnotation.Points[0]);
                for (var i = 1; i < penAnnotation.Points.Count; i++)
                {
                    penSegment.Points.Add(OffsetPoint(penAnnotation.Points[i]));
                }

                // A lone point would give no visible stroke, so the segment is padded with copies
                // of the last point, each 1 unit further right. A single point (0,0) gets (1,0)
                // and (2,0).
                var doubler = 0;
                while (penSegment.Points.Count < 2)
                {
                    var offsetPoint = OffsetPoint(penAnnotation.Points.Last());
                    offsetPoint.X += ++doubler;
                    penSegment.Points.Add(offsetPoint);
                }
            }

            // This shift pairs with UpdateTopLeft placing Top and Left one thickness before the
            // origin and with Measure adding twice the thickness, so the stroke sits inside the
            // visual's bounds.
            penGeometry.Transform = new TranslateTransform(ActivePen?.Thickness ?? 1, ActivePen?.Thickness ?? 1);
            penFigure.Segments.Add(penSegment);
            penGeometry.Figures.Add(penFigure);

            if (penAnnotation.PenType == PenType.RulerLength || penAnnotation.PenType == PenType.RulerArea)
            {
                ComputeMeasurementText();
                UpdateTooltip();
            }
        }

        /// <summary>
        /// Polygon centroid by the shoelace formula, with the last point closing back to the first.
        /// For the square (0,0),(2,0),(2,2),(0,2) the cross terms are 0,4,4,0, the area is 4 and
        /// the sums are 24, so the result is 24/(6*4) = (1,1). A zero-area set such as collinear
        /// points returns (0,0).
        /// </summary>
        public static Point Center(IList<Point> points)
        {
            var nPts = points.Count;
            var centroid = new Point(0, 0);
            if (points.Count == 0)
            {
                return centroid;
            }

            double signedArea = 0;
            double x0;
            double y0;
            double x1;
            double y1;
            double a;
            for (var i = 0; i < nPts; ++i)
            {
                x0 = points[i].X;
                y0 = points[i].Y;
                if (i == nPts - 1)
                {
                    x1 = points[0].X;
                    y1 = points[0].Y;
                }
                else
                {
                    x1 = points[i + 1].X;
                    y1 = points[i + 1].Y;
                }

                a = x0 * y1 - x1 * y0;
                signedArea += a;
                centroid.X += (x0 + x1) * a;
                centroid.Y += (y0 + y1) * a;
            }

            signedArea *= 0.5;
            if (signedArea != 0)
            {
                centroid.X /= 6.0 * signedArea;
                centroid.Y /= 6.0 * signedArea;
            }
            else
            {
                centroid.X = 0;
                centroid.Y = 0;
            }

            return centroid;
        }

        /// <summary>
        /// Needs penGeometry, so it is a no-op before the first ComputePen. Length labels scale
        /// with the zoom at creation, and area labels scale with the current Scale. Both sizes are
        /// capped at MaxTextSize.
        /// </summary>
        protected void ComputeMeasurementText()
        {
            if ((penAnnotation.PenType != PenType.RulerLength && penAnnotation.PenType != PenType.RulerArea) ||
                penGeometry == null)
            {
                return;
            }

            var textSize = 0.0;
            if (penAnnotation.PenType == PenType.RulerLength)
            {
                textSize = Math.Min(MaxTextSize, 34.5 / penAnnotation.InitialZoom);
            }
            else if (penAnnotation.PenType == PenType.RulerArea)
            {
                textSize = Math.Min(MaxTextSize, 13.5 / Scale);
            }

            measurementText = new FormattedText(penAnnotation.DerivedSize?.DisplayString().ToString(true) ?? string.Empty,
                System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, SheetVisual.AnnotationTypeface, double.IsInfinity(textSize) ? MaxTextSize : textSize, ActiveBrush ?? Brushes.Black);
            var origin = new Point(0, 0);

            if (penAnnotation.PenType == PenType.RulerLength)
            {
                // The midpoint along the path is used only when the bounds exceed 1 in both
                // directions; otherwise the label is centred on the local origin.
                if (penGeometry.Bounds.Width > 1 && penGeometry.Bounds.Height > 1)
                {
                    penGeometry.GetPointAtFractionLength(0.5, out var midpoint, out var _);
                    origin = midpoint;
                }

                origin.X -= measurementText.Width / 2.0;
                origin.Y -= measurementText.Height / 2.0;
            }
            else if (penAnnotation.PenType == PenType.RulerArea)
            {
                // Area labels are centred on the polygon centroid, computed in the same offset
                // coordinates as the geometry.
                origin = Center(penAnnotation.Points.Select(x => OffsetPoint(x)).ToArray());
                origin.X -= measurementText.Width / 2.0;
                origin.Y -= measurementText.Height / 2.0;
            }

            measurementTextOrigin = origin;
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            Brush toFill = null;
            // Filling area rulers with the transparent brush keeps the interior unpainted while
            // still giving the geometry a fill.
            if (penAnnotation.PenType == PenType.RulerArea)
            {
                toFill = DrawingElements.TransparentBrush;
            }

            dc.DrawGeometry(toFill, ActivePen, penGeometry);

            if (penAnnotation.PenType == PenType.RulerLength)
            {
                // A white box at 80% opacity behind a length label keeps the text readable over
                // the stroke. It uses the origin and size computed by ComputeMeasurementText.
                dc.PushOpacity(0.8);
                dc.DrawRectangle(Brushes.White, null,
                    new Rect(measurementTextOrigin,
                        new Size(measurementText.Width, measurementText.Height)));
                dc.Pop();
            }

            if (penAnnotation.PenType == PenType.RulerLength || penAnnotation.PenType == PenType.RulerArea)
            {
                dc.DrawText(measurementText, measurementTextOrigin);
            }
        }

        public override void SetColor(Color stroke, bool invalidate = true)
        {
            // The pen is rebuilt from the new colour with the current thickness and round caps.
            // UpdateTopLeft then recomputes the geometry, whose transform depends on the pen
            // thickness.
            DrawingElements = DordeTorColors.GetFromColor(stroke.ToSystemColor());
            DrawingElements = DrawingElements.ChangePen(thickness, startCap: PenLineCap.Round,
                endCap: PenLineCap.Round,
                dashStyle: null, join: null);
            UpdateTopLeft();
            if (invalidate)
            {
                OnInvalidated();
            }
        }

        public override Size Measure(Size availableSize)
        {
            // Geometry bounds plus one pen thickness on each side, matching the translation set in
            // ComputePen.
            Width = penGeometry.Bounds.Width + 2 * ActivePen.Thickness;
            Height = penGeometry.Bounds.Height + 2 * ActivePen.Thickness;
            return new Size(Width, Height);
        }

        public override void ChangeSize(IChangeTrackingTransaction tx, double deltaX, double deltaY, double deltaWidth,
            double deltaHeight)
        {
            var newWidth = penGeometry.Bounds.Width + deltaWidth;
            var newHeight = penGeometry.Bounds.Height + deltaHeight;
            // A width or height that would drop below the pen thickness is refused: that dimension
            // keeps its size and its position delta is zeroed, while the other dimension can still
            // change.
            if (newWidth < ActivePen.Thickness)
            {
                newWidth = penGeometry.Bounds.Width;
                deltaX = 0;
            }

            if (newHeight < ActivePen.Thickness)
            {
                newHeight = penGeometry.Bounds.Height;
                deltaY = 0;
            }

            // Max(1, …) avoids dividing by zero for a perfectly horizontal or vertical line. With
            // a width of 100 and a deltaWidth of 50 the factor is 1.5, so an offset x of 20
            // becomes 30 + deltaX + penOrigin.X.
            var scaleFactorX = newWidth / Math.Max(1, penGeometry.Bounds.Width);
            var scaleFactorY = newHeight / Math.Max(1, penGeometry.Bounds.Height);
            var newPoints = new List<PointD>();
            foreach (var point in penAnnotation.Points)
            {
                var currentPoint = OffsetPoint(point);
                var x = RoundPoint(currentPoint.X * scaleFactorX + deltaX + penOrigin.X);
                var y = RoundPoint(currentPoint.Y * scaleFactorY + deltaY + penOrigin.Y);
                newPoints.Add(new PointD(x, y));
            }

            tx.Set(penAnnotation, x => x.Points, newPoints.ToImmutableList());
            UpdateTopLeft();
            OnInvalidated();
            // Ugly hack trying to invalidate the render when it's a small line
            var deltaXRaw = penOrigin.X - Pen.RawFramePadding;
            var deltaYRaw = penOrigin.Y - Pen.RawFramePadding;
            newWidth = penGeometry.Bounds.Width + 2 * Pen.RawFramePadding;
            newHeight = penGeometry.Bounds.Height + 2 * Pen.RawFramePadding;
            tx.Set(penAnnotation, x => x.RawFrame, new RectangleD(deltaXRaw, deltaYRaw, newWidth, newHeight));
        }

        /// <summary>
        /// Points and RawFrame shift by the same delta. Top, Left and penOrigin are shifted
        /// directly instead of being rebuilt, and OnInvalidated runs once after shouldNotify is
        /// restored.
        /// </summary>
        public override void Move(IChangeTrackingTransaction tx, double deltaX, double deltaY)
        {
            var newPts = new List<PointD>();
            foreach (var point in penAnnotation.Points)
            {
                var x = RoundPoint(point.X + deltaX);
                var y = RoundPoint(point.Y + deltaY);
                newPts.Add(new PointD(x, y));
            }

            shouldNotify = false;
            tx.Set(penAnnotation, x => x.Points, newPts.ToImmutableList());
            var newFrame = new RectangleD(penAnnotation.RawFrame.X + deltaX, penAnnotation.RawFrame.Y + deltaY,
                penAnnotation.RawFrame.Width, penAnnotation.RawFrame.Height);
            tx.Set(penAnnotation, x => x.RawFrame, newFrame);
            Top += deltaY;
            Left += deltaX;
            penOrigin.X += deltaX;
            penOrigin.Y += deltaY;
            shouldNotify = true;
            OnInvalidated();
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            base.SetScale(scale, false);
            // The thickness stays the same on screen at any zoom. A change of 0.5 or less is
            // ignored, which avoids rebuilding the pen for small zoom steps; a thickness still
            // unset (zero) is always replaced, so a high first zoom does not leave the pen at zero.
            var newThickness = PointToDIP / scale;
            if (thickness == 0 || Math.Abs(thickness - newThickness) > 0.5)
            {
                thickness = newThickness;
                if (DrawingElements != null)
                {
                    penGeometry.Transform = new TranslateTransform(ActivePen.Thickness, ActivePen.Thickness);
                    DrawingElements = DrawingElements.ChangePen(newThickness, startCap: null, endCap: null, dashStyle: null, join: null);
                    UpdateTopLeft();
                    if (invalidate)
                    {
                        OnInvalidated();
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes geometry and position first, then recolours any existing measurement text
        /// with the current brush.
        /// </summary>
        public override void Invalidate()
        {
            UpdateTopLeft();
            OnInvalidated();
            if (measurementText != null && ActiveBrush != null)
            {
                measurementText.SetForegroundBrush(ActiveBrush);
            }
        }

        /// <summary>
        /// Converts a sheet point into the geometry's local space; ChangeSize adds penOrigin back
        /// to return to sheet coordinates.
        /// </summary>
        private Point OffsetPoint(PointD point)
        {
            return new Point(point.X - penOrigin.X,
                point.Y - penOrigin.Y);
        }

        protected override void UpdateTopLeft()
        {
            ComputePen();
            var penThickness = ActivePen.Thickness;
            Top = penOrigin.Y - penThickness;
            Left = penOrigin.X - penThickness;
        }

        /// <summary>
        /// Rounds to one decimal using Math.Round's default midpoint-to-even rule, so 2.25 becomes
        /// 2.2.
        /// </summary>
        public static double RoundPoint(double val)
        {
            return Math.Round(val, 1);
        }

        public static PointD RoundPoint(PointD point)
        {
            return new PointD(RoundPoint(point.X), RoundPoint(point.Y));
        }

        private void OnPenPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a DerivedSize change affects the label. The layout is marshalled to the main
            // thread because the event may be raised elsewhere.
            if (e.PropertyName == "DerivedSize")
            {
                MainThreadServices.RunOnMainThread(ComputeMeasurementText);
            }
        }
    }
}
