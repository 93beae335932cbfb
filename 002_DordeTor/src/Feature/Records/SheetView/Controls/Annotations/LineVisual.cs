/*
 * Draws a straight sheet annotation as a plain line, an arrow, a ruler with end hatches and a
 * measurement label, or a scalloped cloud edge. Both endpoints are stored relative to a Left/Top
 * origin that the constructor fixes at the smaller corner of the two canvas points; UpdatePoints
 * later moves the points against that same origin. ComputeLine builds the arrowhead geometry or
 * the ruler label and sets lineComputed, which Measure checks. Invalidate always recomputes. Cloud
 * geometry comes from ComputeCloudGeometry rather than ComputeLine. SnapAndUpdatePoints adjusts
 * the end point from the keyboard state before storing it, and the nested LineHelper holds the
 * line math that all of these share.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using DordeTor.Feature.Records.SheetView.Snapping;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using Pen = System.Windows.Media.Pen;

namespace DordeTor.Feature.Records.SheetView.Controls.Annotations
{
    public class LineVisual : SheetVisual
    {
        /// <summary>
        /// Base length for ruler ticks and label offsets, always divided by the current scale: at
        /// Scale 2 each tick half-length is 10.
        /// </summary>
        protected static readonly double ArrowSide = 20;
        /// <summary>
        /// Used both as the snapping step, so lines snap to multiples of 45°, and as the rotation
        /// applied to calibration hatches.
        /// </summary>
        public const double TargetSnapAngle = 45.0;
        /// <summary>
        /// A line snaps only when its angle is within this many degrees of a multiple of
        /// TargetSnapAngle.
        /// </summary>
        public const double SnapDegreesOfMargin = 7.5;
        /// <summary>
        /// Stays null until ComputeCloudGeometry runs; RenderLine draws it only for the Cloud type.
        /// </summary>
        public PathGeometry cloudGeometry;
        public const int DefaultFontSize = 9;
        
        /// <summary>
        /// Built only for the Arrow type, and frozen once built.
        /// </summary>
        protected PathGeometry arrowGeometry;
        /// <summary>
        /// Measure computes the line only while this is false. ComputeCloudGeometry also sets it,
        /// so a later Measure will not call ComputeLine.
        /// </summary>
        protected bool lineComputed;
        /// <summary>
        /// Set only for the Ruler type.
        /// </summary>
        protected ComputedText measurementText;
        /// <summary>
        /// May be null, in which case SnapAndUpdatePoints can only snap to angles.
        /// </summary>
        private LineSnapBehavior lineSnapper;
        
        /// <summary>
        /// Left and Top must be set before UpdatePoints because it subtracts them. For example,
        /// start (10,50) and end (30,20) give Left 10 and Top 20, so StartPoint is (0,30) and
        /// EndPoint is (20,0).
        /// </summary>
        public LineVisual(LineType type, PointD start, PointD end, Action onScaleUpdated = null, LineSnapBehavior lineSnapper = null)
        {
            Type = type;
            OnScaleUpdated = onScaleUpdated;
            Left = Math.Min(start.X, end.X);
            Top = Math.Min(start.Y, end.Y);
            this.lineSnapper = lineSnapper;
            UpdatePoints(start, end);
            Invalidate();
        }

        /// <summary>
        /// Zero by default, so ComputeLine builds a degenerate arrowhead and leaves ShaftEndPoint
        /// on EndPoint until a subclass supplies a size.
        /// </summary>
        public virtual Size ArrowSize { get; } = new Size(0, 0);

        public virtual Brush ActiveBrush { get; set; }

        public virtual Pen ActivePen { get; set; }

        public virtual IMeasurement DerivedSize { get; set; }

        public virtual bool HasCalibrationHatch { get; set; }

        public virtual bool HasRulerHatch { get; set; }

        public double Thickness { get; private set; }

        public override double Buffer { get { return 0; } }

        public Point StartPoint { get; protected set; }

        public Point EndPoint { get; protected set; }

        /// <summary>
        /// Converts the local StartPoint back to canvas coordinates by adding the origin again.
        /// </summary>
        public PointD CanvasStartPoint { get { return new PointD(StartPoint.X + Left, StartPoint.Y + Top); } }

        public PointD CanvasEndPoint { get { return new PointD(EndPoint.X + Left, EndPoint.Y + Top); } }

        /// <summary>
        /// Point where the arrow shaft stops, at the base of the head rather than at its tip.
        /// </summary>
        public Point ShaftEndPoint { get; protected set; }

        public LineType Type { get; set; }

        private Action OnScaleUpdated { get; }

        /// <summary>
        /// Left and Top are not changed here, so a point moved above or left of the origin gets
        /// negative local coordinates. The arrowhead and label are not rebuilt; that waits for
        /// ComputeLine through Invalidate.
        /// </summary>
        public void UpdatePoints(PointD start, PointD end)
        {
            StartPoint = new Point(start.X - Left, start.Y - Top);
            EndPoint = new Point(end.X - Left, end.Y - Top);

            // Resets any arrow shortening; ComputeLine moves the shaft end back again for arrows.
            ShaftEndPoint = EndPoint;
        }

        protected virtual void ComputeLine()
        {
            if (Type == LineType.Arrow)
            {
                double unit = ArrowSize.Height;
                double width = ArrowSize.Width;
                // The angle points from the tip back toward the start, so adding unit * cos/sin
                // walks down the shaft. For start (0,0) and end (100,0) the angle is π; with a
                // size of 8 by 10 the corners are (90,-4) and (90,4), and the shaft ends at
                // (90,0).
                double angle = Math.Atan2(StartPoint.Y - EndPoint.Y, StartPoint.X - EndPoint.X);
                double cosAngle = Math.Cos(angle);
                double sinAngle = Math.Sin(angle);

                arrowGeometry = new PathGeometry();
                PathFigure pathFigure = new PathFigure();
                PolyLineSegment polyLineSegment = new PolyLineSegment();

                // The figure starts at the tip and lists only the two base corners. Render fills
                // it with no pen, so the filled area still shows a solid triangle.
                pathFigure.StartPoint = EndPoint;
                polyLineSegment.Points = new PointCollection();
                polyLineSegment.Points.Add(new Point(
                    EndPoint.X + (unit * cosAngle - width / 2 * sinAngle),
                    EndPoint.Y + (unit * sinAngle + width / 2 * cosAngle)));

                polyLineSegment.Points.Add(new Point(
                    EndPoint.X + (unit * cosAngle + width / 2 * sinAngle),
                    EndPoint.Y - (width / 2 * cosAngle - unit * sinAngle)));

                pathFigure.Segments.Add(polyLineSegment);
                arrowGeometry.Figures.Add(pathFigure);
                arrowGeometry.Freeze();

                ShaftEndPoint = new Point(EndPoint.X + unit * cosAngle, EndPoint.Y + unit * sinAngle);
            }
            else if (Type == LineType.Ruler)
            {
                // Only rulers carry a label; plain lines and clouds need nothing computed here.
                ComputeMeasurementText();
            }

            lineComputed = true;
        }

        internal virtual void ComputeCloudGeometry(bool inverse = false)
        {
            LineHelper lineHelper = new LineHelper(StartPoint, EndPoint);

            PathFigure pathFigure = new PathFigure();

            // Each scallop is nominally 50 units on screen, so it shrinks on the sheet as the
            // scale grows.
            int cloudSegmentLength = (int)(50 / Scale);
            double lineLength = lineHelper.CalculateLength();
            // Example: length 230 at Scale 1 gives Ceiling(4.6) = 5. That count is passed as the
            // number of points, which gives 5 evenly spaced points and 4 arcs. The minimum of 2
            // yields a single arc from start to end.
            double segmentsCount = Math.Ceiling(lineLength / cloudSegmentLength);
            int cloudSegmentsCount = Math.Max((int)segmentsCount, 2);
            Point[] congruentPoints = lineHelper.SplitLineIntoCongruentPoints(cloudSegmentsCount);

            // Equal to congruentPoints[0], so each arc continues from where the previous one
            // ended.
            pathFigure.StartPoint = StartPoint;

            for (int i = 0; i < congruentPoints.Length - 1; i++)
            {
                // The control point sits cloudSegmentLength away from the chord midpoint. A
                // quadratic curve reaches only half that distance, so each scallop bulges by half
                // a segment length. The inverse flag puts the bulges on the other side.
                Point perpendicularPoint = LineHelper.CreatePerpendicularPoint(
                    congruentPoints[i],
                    congruentPoints[i + 1],
                    cloudSegmentLength,
                    inverse);

                // Nine segments per arc, which gives ten sampled points from t = 0 to t = 1
                // inclusive.
                var bezierSegment = GetBezierApproximation(new[] { congruentPoints[i], perpendicularPoint, congruentPoints[i + 1] }, 9);

                pathFigure.Segments.Add(bezierSegment);
                bezierSegment.Freeze();
            }

            cloudGeometry = new PathGeometry();
            cloudGeometry.Figures.Add(pathFigure);
            lineComputed = true;
        }

        /// <summary>
        /// Computes a polyline approximation of a bezier that connects the first and last point with the points in between being control points.
        /// </summary>
        private static PolyLineSegment GetBezierApproximation(Point[] controlPoints, int outputSegmentCount)
        {
            // The array holds outputSegmentCount + 1 samples so that both endpoints of the curve
            // are included.
            Point[] points = new Point[outputSegmentCount + 1];
            for (int i = 0; i <= outputSegmentCount; i++)
            {
                double t = (double)i / outputSegmentCount;
                points[i] = GetBezierPoint(t, controlPoints, 0, controlPoints.Length);
            }

            return new PolyLineSegment(points, true);
        }

        /// <summary>
        /// Gets a point on a bezier, given an interval in the form of (0, 1) and the number of control points.
        /// </summary>
        private static Point GetBezierPoint(double t, Point[] controlPoints, int index, int count)
        {
            // Recursive de Casteljau step: the curve over count points is a blend of the curves
            // over the first and last count - 1 points. The call count doubles with each extra
            // point, so it suits short control lists like the three used here.
            if (count == 1)
            {
                return controlPoints[index];
            }

            var P0 = GetBezierPoint(t, controlPoints, index, count - 1);
            var P1 = GetBezierPoint(t, controlPoints, index + 1, count - 1);
            // For three points A, B, C at t = 0.5 this evaluates to 0.25A + 0.5B + 0.25C.
            return new Point((1 - t) * P0.X + t * P1.X, (1 - t) * P0.Y + t * P1.Y);
        }

        protected virtual void ComputeMeasurementText()
        {
            if (Type != LineType.Ruler)
            {
                return;
            }

            // A null DerivedSize yields a null string, which ComputeTextOnLine renders as empty
            // text.
            string displayString = DerivedSize?.DisplayString().ToString(true);

            measurementText = ComputeTextOnLine(ActiveBrush, StartPoint, EndPoint, DefaultFontSize, Scale, displayString);
        }

        public static ComputedText ComputeTextOnLine(
            Brush brush,
            Point start,
            Point end,
            double fontPts,
            double scale,
            string render,
            int textCantFitVector = 1)
        {
            // Only the sign of the vector is kept, so any positive value moves the label the same
            // distance. Zero leaves it on the line.
            textCantFitVector = Math.Sign(textCantFitVector);
            LineHelper measurementLine = new LineHelper(start, end);
            Point midpoint = measurementLine.Midpoint();

            // Points are converted to device-independent units and divided by the scale so the
            // label keeps a constant on-screen size, capped at MaxTextSize.
            double fontSize = fontPts * PointToDIP / scale;
            fontSize = Math.Min(MaxTextSize, fontSize);
            render = render ?? string.Empty;

            var formattedText = new FormattedText(render, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, AnnotationTypeface, fontSize, brush ?? Brushes.Black);

            // The text is centred on the midpoint of the line.
            Point textOrigin = midpoint;
            textOrigin.X -= formattedText.Width / 2;
            textOrigin.Y -= formattedText.Height / 2;

            double angle = 0;

            // A label that fits is drawn horizontally whatever the line's angle. One wider than
            // the line is lifted off it and turned to follow it.
            if (formattedText.Width > measurementLine.CalculateLength())
            {
                // The lift is vertical in the unrotated frame. Because RenderLine rotates about
                // the midpoint, it ends up perpendicular to the line.
                textOrigin.Y -= textCantFitVector * (ArrowSide / scale) * PointToDIP;
                double myAngle = measurementLine.CalculateAngle();
                // Keeps text from reading upside down: a line at 135° becomes 315° and one at
                // -135° becomes 45°, equivalent to -45° and 45°.
                if (myAngle < -90 || myAngle > 90)
                {
                    myAngle += 180;
                }

                angle = myAngle;
            }

            return new ComputedText(formattedText, textOrigin, midpoint, angle);
        }

        public override Size Measure(Size availableSize)
        {
            if (!lineComputed)
            {
                ComputeLine();
            }

            // The bounds are the extent of the two points plus the arrow size, which is zero
            // unless overridden.
            Width = Math.Abs(EndPoint.X - StartPoint.X) + ArrowSize.Width;
            Height = Math.Abs(EndPoint.Y - StartPoint.Y) + ArrowSize.Height;
            return new Size(Width, Height);
        }
        
        /// <summary>
        /// A static method, so a caller can draw a line with its own pen and precomputed label. The
        /// Arrow type draws nothing here because Render handles it itself.
        /// </summary>
        public static void RenderLine(
            DrawingContext dc,
            Pen pen,
            Point start,
            Point end,
            double tickSize,
            ComputedText measurementText,
            LineType lineType,
            bool hasCalibrationHatch,
            bool hasRulerHatch,
            PathGeometry cloudGeometry = null)
        {
            if (lineType == LineType.Line)
            {
                dc.DrawLine(pen, start, end);
            }
            else if (lineType == LineType.Ruler)
            {
                dc.DrawLine(pen, start, end);

                // Each hatch is centred on a ruler end, runs perpendicular to the line and is 2 *
                // tickSize long.
                LineHelper hatch1 = LineHelper.CreatePerpendicular(start, end, start, tickSize);
                LineHelper hatch2 = LineHelper.CreatePerpendicular(start, end, end, tickSize);

                if (hasRulerHatch)
                {
                    dc.DrawLine(pen, hatch1.Start, hatch1.End);
                    dc.DrawLine(pen, hatch2.Start, hatch2.End);
                }

                if (hasCalibrationHatch)
                {
                    // Rotating the ticks 45° about each end means that drawing both kinds of hatch
                    // yields a cross at each end.
                    LineHelper hatch1Rotated = hatch1.Rotate(TargetSnapAngle, start);
                    LineHelper hatch2Rotated = hatch2.Rotate(TargetSnapAngle, end);
                    dc.DrawLine(pen, hatch1Rotated.Start, hatch1Rotated.End);
                    dc.DrawLine(pen, hatch2Rotated.Start, hatch2Rotated.End);
                }

                if (measurementText != null)
                {
                    // An angle of zero means the label fits, and then it is drawn without any
                    // transform.
                    bool shouldRotateText = measurementText.Angle != 0;

                    if (shouldRotateText)
                    {
                        dc.PushTransform(new RotateTransform(measurementText.Angle, measurementText.Midpoint.X, measurementText.Midpoint.Y));
                    }

                    // Background
                    dc.DrawRectangle(
                        Brushes.White,
                        null,
                        new Rect(
                            measurementText.Origin,
                            new Size(measurementText.Text.Width, measurementText.Text.Height)));

                    // The label is drawn after its white background so that it covers the ruler
                    // line beneath.
                    dc.DrawText(measurementText.Text, measurementText.Origin);

                    if (shouldRotateText)
                    {
                        // Pops the rotation so later drawing on the same context is not rotated.
                        dc.Pop();
                    }
                }
            }
            else if (lineType == LineType.Cloud)
            {
                // The transparent fill gives the geometry a fill area, with no visible colour.
                dc.DrawGeometry(Brushes.Transparent, pen, cloudGeometry);
            }
        }

        public override void Render(DrawingContext dc, bool isEditing)
        {
            if (Type == LineType.Arrow)
            {
                // Expects arrowGeometry to exist already, which ComputeLine ensures for arrows via
                // the constructor's Invalidate. The shaft stops at the head's base.
                dc.DrawGeometry(ActiveBrush, null, arrowGeometry);
                dc.DrawLine(ActivePen, StartPoint, ShaftEndPoint);
            }
            else
            {
                // The tick length follows the scale in the same way as the label offset.
                RenderLine(dc, ActivePen, StartPoint, EndPoint, ArrowSide / Scale, measurementText, Type, HasCalibrationHatch, HasRulerHatch, cloudGeometry);
            }
        }

        public override void SetScale(double scale, bool invalidate = true)
        {
            base.SetScale(scale, invalidate);

            // Thickness and the callback are updated only when the helper reports that the new
            // scale calls for it.
            if (ThicknessAwareAnnotationVisual.ShouldUpdateScale(scale, Thickness))
            {
                Thickness = ThicknessAwareAnnotationVisual.CalculateThickness(scale);
                OnScaleUpdated?.Invoke();
            }
        }

        public override void Invalidate()
        {
            // Recomputes regardless of lineComputed, so the arrowhead or label reflects the
            // current points and scale.
            ComputeLine();

            OnInvalidated();
        }

        public void SnapAndUpdatePoints(PointD start, PointD end)
        {
            // Only the end point is ever snapped; start is stored as given.
            LineSnapBehavior.GetKeyboardSnapState(out bool snapToAngles, out bool snapToVertex);

            Point movePoint = end.ToPoint();
            bool pointSnapped = false;
            Point newPoint = default;

            // Shift forces 45° snapping and takes priority over geometry snapping; with Ctrl
            // held, geometry snapping is limited to vertices.
            if (snapToAngles)
            {
                // movePoint equals this helper's End, so Snap pivots about the start and returns a
                // new end.
                LineHelper lineHelper = new LineHelper(start.ToPoint(), end.ToPoint());
                pointSnapped = lineHelper.Snap(LineVisual.TargetSnapAngle, LineVisual.SnapDegreesOfMargin, ref movePoint, out newPoint);
            }
            else if (this.lineSnapper != null)
            {
                if (snapToVertex)
                {
                    pointSnapped = this.lineSnapper.SnapToVertex(ref movePoint, out newPoint);
                }
                else
                {
                    pointSnapped = this.lineSnapper.Snap(ref movePoint, out newPoint);
                }
            }

            // With no snap the end is kept as given.
            if (pointSnapped)
            {
                end = new PointD(newPoint.X, newPoint.Y);
            }

            UpdatePoints(start, end);
        }

        internal class LineHelper
        {
            public LineHelper(Point start, Point end)
            {
                Start = start;
                End = end;
            }

            public Point Start { get; }

            public Point End { get; }

            /// <summary>
            /// The argument is the number of points returned, including Start and End. A value of 3
            /// gives Start, the midpoint and End; a value of 1 or less gives only Start.
            /// </summary>
            public Point[] SplitLineIntoCongruentPoints(int parts)
            {
                var points = new List<Point>();
                points.Add(Start);

                double endParts = parts - 1;
                if (parts == 1)
                {
                    endParts = 1;
                }

                for (int i = 1; i < parts; i++)
                {
                    double part = i / endParts;
                    double currentX = Start.X + (part * (End.X - Start.X));
                    double currentY = Start.Y + (part * (End.Y - Start.Y));
                    points.Add(new Point(currentX, currentY));
                }

                return points.ToArray();
            }

            public double CalculateLength()
            {
                return CalculateLength(Start, End);
            }

            public static Vector DirectionVector(Point p1, Point p2)
            {
                return new Vector(p2.X - p1.X, p2.Y - p1.Y);
            }

            public static Point CenterPointFromList(IEnumerable<PointD> points)
            {
                double x = 0;
                double y = 0;
                foreach (var pointD in points)
                {
                    x += pointD.X;
                    y += pointD.Y;
                }

                // The sequence is enumerated three times. An empty one gives 0/0, which is NaN.
                double xCenter = x / points.Count();
                double yCenter = y / points.Count();

                return new Point(xCenter, yCenter);
            }

            public static double CalculateLength(Point start, Point end)
            {
                return Math.Sqrt(Math.Pow(end.X - start.X, 2) + Math.Pow(end.Y - start.Y, 2));
            }

            public static Point Midpoint(Point start, Point end)
            {
                return new Point(((end.X - start.X) / 2) + start.X, ((end.Y - start.Y) / 2) + start.Y);
            }

            public Point Midpoint()
            {
                return Midpoint(Start, End);
            }

            /// <summary>
            /// Rotates both ends by the given degrees about midPoint, which need not lie on the
            /// line.
            /// </summary>
            public LineHelper Rotate(double rotate, Point midPoint)
            {
                var newStart = RotatePoint(Start, midPoint, rotate);
                var newEnd = RotatePoint(End, midPoint, rotate);

                return new LineHelper(newStart, newEnd);
            }

            public static double Slope(Point p1, Point p2)
            {
                // A vertical line divides by zero, giving an infinite slope, or NaN when both
                // points coincide.
                return (p2.Y - p1.Y) / (p2.X - p1.X);
            }

            public static Point CreatePerpendicularPoint(Point p1, Point p2, double length, bool inverse = false)
            {
                Point p3 = LineHelper.Midpoint(p1, p2);

                double p1p2 = LineHelper.Slope(p1, p2);
                // The negative reciprocal is the slope of the perpendicular. Along a horizontal
                // line from (0,0) to (10,0) this is -1/0 = -Infinity, so the angle is -π/2 and
                // with length 5 the point is (5,-5).
                double p3p4 = -1 / p1p2;
                double angle = Math.Atan(p3p4);

                double x4;
                double y4;

                // The branch picks the sign so that the point lands on the same side of the p1→p2
                // direction of travel. For example, (0,0)→(10,10) and (0,0)→(10,-10) both put it
                // on the side where the cross product with the direction is negative.
                if ((p1p2 >= 0 && p2.X >= p1.X) || (p1p2 <= 0 && p1.X > p2.X))
                {
                    x4 = length * Math.Cos(angle);
                    y4 = length * Math.Sin(angle);
                }
                else
                {
                    x4 = -length * Math.Cos(angle);
                    y4 = -length * Math.Sin(angle);
                }

                if (inverse)
                {
                    x4 = -x4;
                    y4 = -y4;
                }

                return new Point(p3.X + x4, p3.Y + y4);
            }

            public static LineHelper CreatePerpendicular(Point p1, Point p2, Point midPoint, double length)
            {
                Vector p1p2Direction = p2 - p1;

                // (-dy, dx) divided by the length is a unit normal. Scaling it by ±length around
                // midPoint gives a segment 2 * length long centred there. A zero-length line gives
                // NaN coordinates.
                Vector hatch1 = (new Vector(-p1p2Direction.Y, p1p2Direction.X)
                    / Math.Sqrt(Math.Pow(p1p2Direction.X, 2) + Math.Pow(p1p2Direction.Y, 2)))
                    * length;
                Vector hatch2 = (new Vector(-p1p2Direction.Y, p1p2Direction.X)
                    / Math.Sqrt(Math.Pow(p1p2Direction.X, 2) + Math.Pow(p1p2Direction.Y, 2)))
                    * -length;

                return new LineHelper(new Point(hatch1.X + midPoint.X, hatch1.Y + midPoint.Y), new Point(hatch2.X + midPoint.X, hatch2.Y + midPoint.Y));
            }

            public static bool IsInPolygon(Point[] polygon, Point testPoint)
            {
                bool result = false;
                int j = polygon.Length - 1;
                for (int i = 0; i < polygon.Length; i++)
                {
                    // Even-odd ray test: each edge that crosses the horizontal through testPoint
                    // to its left flips the result. The half-open Y comparison counts a shared
                    // vertex only once and keeps the division below off edges with equal Y.
                    if (polygon[i].Y < testPoint.Y && polygon[j].Y >= testPoint.Y ||
                        polygon[j].Y < testPoint.Y && polygon[i].Y >= testPoint.Y)
                    {
                        if (polygon[i].X +
                            (testPoint.Y - polygon[i].Y) / (polygon[j].Y - polygon[i].Y) * (polygon[j].X - polygon[i].X) < testPoint.X)
                        {
                            result = !result;
                        }
                    }

                    j = i;
                }

                return result;
            }

            private static Point RotatePoint(Point pointToRotate, Point centerPoint, double angleInDegrees)
            {
                double angleInRadians = (angleInDegrees * (Math.PI / 180));
                double cosTheta = Math.Cos(angleInRadians);
                double sinTheta = Math.Sin(angleInRadians);
                // Standard rotation about centerPoint. With Y growing downward on screen, positive
                // angles turn points clockwise.
                return new Point
                {
                    X = (cosTheta * (pointToRotate.X - centerPoint.X) - sinTheta * (pointToRotate.Y - centerPoint.Y) + centerPoint.X),
                    Y = (sinTheta * (pointToRotate.X - centerPoint.X) + cosTheta * (pointToRotate.Y - centerPoint.Y) + centerPoint.Y),
                };
            }

            public bool Snap(double targetAngle, double marginOfError, ref Point movePoint, out Point newPoint)
            {
                double lineAngle = CalculateAngle();
                // C# % keeps the dividend's sign. Example: 50° gives 5, so the line rotates by -5
                // to 45°; 40° gives 40, and since 45 - 40 = 5 it rotates +5; -40° gives -40, which
                // rotates -5 to -45°.
                double val = lineAngle % targetAngle;
                double angleToRotate = 0;
                if (Math.Abs(val) < marginOfError)
                {
                    angleToRotate = -val;
                }

                if (targetAngle - Math.Abs(val) < marginOfError)
                {
                    angleToRotate = targetAngle - Math.Abs(val);

                    if (val < 0)
                    {
                        angleToRotate = angleToRotate * -1;
                    }
                }

                // A line already on a multiple of 45°, or farther than the margin from one,
                // returns false with a default newPoint.
                if (angleToRotate != 0)
                {
                    LineHelper newLine;
                    // The end being dragged is identified by comparing with End, and the line is
                    // rotated about the opposite end. movePoint itself is never changed.
                    if (movePoint == End)
                    {
                        newLine = Rotate(angleToRotate, Start);
                        newPoint = newLine.End;
                    }
                    else
                    {
                        newLine = Rotate(angleToRotate, End);
                        newPoint = newLine.Start;
                    }

                    return true;
                }

                newPoint = default;
                return false;
            }

            public double CalculateAngle()
            {
                return CalculateAngle(Start, End);
            }

            /// <summary>
            /// Degrees in (-180, 180], measured from +X toward +Y, which points down on screen.
            /// </summary>
            public static double CalculateAngle(Point start, Point end)
            {
                double opposite = end.Y - start.Y;
                double adjacent = end.X - start.X;
                return CalculateAngle(adjacent, opposite);
            }

            public static double CalculateAngle(double dx, double dy)
            {
                double angle = Math.Atan2(dy, dx);
                angle *= 180 / Math.PI;
                return angle;
            }
        }
    }
}
