/*
 * Turns the drawing objects read from an F2D file into frozen WPF geometries grouped by object id,
 * and holds them for display. CreateFromF2D reads the page dimensions and all objects, then
 * ConvertToGeometry passes each object's dots, circles, circular arcs, elliptical arcs and
 * polylines through a converter into one list per id. Dots, arcs, circles and unfilled polylines
 * become outlines by widening a path with the shared pen. Filled polylines are gathered into one
 * StreamGeometry that is added last. Before drawing, consecutive unfilled polylines whose ends
 * nearly meet are merged, and very short shapes are dropped.
 */
namespace DordeTor.Feature.Records.SheetView.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Media;

    using DordeTor.Bim;
    using DordeTor.Utils;

    public class BimObjectCollection : NotifyPropertyChanged
    {
        // Rendered lines can snap to the pixel grid, so their endpoints may not lie exactly at the coordinate we
        // request. This means that we may not be able to check a line's endpoints for closeness within an integral
        // tolerance, so points within this squared distance are treated as connected.
        private const double closenessTolerance = 9;

        /// <summary>
        /// One black pen of width 20, frozen so that every call of CreateStrokedGeometry can share
        /// it; its width sets how thick each widened outline is.
        /// </summary>
        private static readonly Pen pen = (Pen)new Pen(Brushes.Black, 20).GetAsFrozen();

        /// <summary>
        /// Working form of a polyline after its points are converted; because Points is a list
        /// reference, appending to the Points of a copy of this struct also changes the stored
        /// shape, which GetGroupedPugPolylines relies on when it joins segments.
        /// </summary>
        private struct PugPolyline
        {
            public List<Point> Points;
            public bool Filled;
        }

        /// <summary>
        /// Geometry lists keyed by F2D object id, one entry per object read;
        /// BimObjectCollectionHost builds one visual per entry.
        /// </summary>
        public IDictionary<uint, List<Geometry>> Geometries { get; }

        /// <summary>
        /// Fixed placement values shared by every instance: ZIndex 3 at offset (0,0), with no tool
        /// tip.
        /// </summary>
        public static int ZIndex => 3;

        public static int Left => 0;

        public static int Top => 0;

        public static string ToolTip => null;

        public BimObjectCollection(IDictionary<uint, List<Geometry>> geometries)
        {
            this.Geometries = geometries;
        }

        /// <summary>
        /// Opens the F2D and PDB files, reads the page dimensions and all objects, and disposes the
        /// reader before any geometry is built. Objects are walked in ascending id order, and
        /// cancellation is checked before each one, so a cancelled call returns null rather than a
        /// partial collection.
        /// </summary>
        public static BimObjectCollection CreateFromF2D(
            int sheetWidth,
            int sheetHeight,
            string f2dPath,
            string pdbPath,
            CancellationToken cancellationToken)
        {
            F2DBoundingBox pageDimensions;
            SortedDictionary<uint, F2dObject> allF2d;
            using (var f2d = new F2D(f2dPath, pdbPath))
            {
                pageDimensions = f2d.GetPageDimensions();
                allF2d = f2d.GetObjects();
            }

            Dictionary<uint, List<Geometry>> geometries = new Dictionary<uint, List<Geometry>>();
            foreach (var idAndPart in allF2d)
            {
                // Break out early if this action is cancelled
                if (cancellationToken.IsCancellationRequested)
                {
                    return null;
                }

                // A new converter is built for each object from the same sheet size and page
                // dimensions.
                geometries[idAndPart.Key] = ConvertToGeometry(
                    idAndPart.Value,
                    new F2dToPugConverter(sheetWidth, sheetHeight, pageDimensions));
            }

            return new BimObjectCollection(geometries);
        }

        /// <summary>
        /// The order of the Add calls sets the list order: shape outlines first, then unfilled
        /// polylines, and last the single shared geometry of filled polylines, which is added even
        /// when it is empty.
        /// </summary>
        private static List<Geometry> ConvertToGeometry(F2dObject obj, F2dToPugConverter converter)
        {
            List<Geometry> group = new List<Geometry>();
            AddDots(obj, group, converter);
            AddCircles(obj, group, converter);
            AddCircularArcs(obj, group, converter);
            AddEllipticalArcs(obj, group, converter);
            AddPolylines(obj, group, converter);

            return group;
        }

        private static void AddDots(F2dObject obj, List<Geometry> group, F2dToPugConverter converter)
        {
            foreach (var dot in obj.Dots)
            {
                var geometry = CreateStrokedGeometry(
                    geometryContext =>
                        {
                            Point point = converter.ConvertPoint(dot.Point);
                            // The figure is a zero-length segment from the point back to itself,
                            // which CreateStrokedGeometry then widens with the shared pen.
                            geometryContext.BeginFigure(point, false, false);
                            geometryContext.LineTo(point, true, false);
                        });

                group.Add(geometry);
            }
        }

        private static void AddCircles(F2dObject obj, List<Geometry> group, F2dToPugConverter converter)
        {
            foreach (var circle in obj.Circles)
            {
                var geometry = CreateStrokedGeometry(
                    geometryContext =>
                        {
                            Point point = converter.ConvertPoint(circle.Point);
                            // Width and height are converted separately, so a circle becomes an
                            // ellipse when the converter scales the two axes differently.
                            double radiusX = converter.ConvertWidth(circle.Radius);
                            double radiusY = converter.ConvertHeight(circle.Radius);
                            // A full turn from 0 to 2π spans more than π, so AddArc splits it at
                            // angle π into two half arcs and closes the figure.
                            AddArc(point, radiusX, radiusY, 0, 2 * Math.PI, true, geometryContext);
                        });

                group.Add(geometry);
            }
        }

        private static void AddCircularArcs(F2dObject obj, List<Geometry> group, F2dToPugConverter converter)
        {
            foreach (var arc in obj.CircularArcs)
            {
                var geometry = CreateStrokedGeometry(
                    geometryContext =>
                        {
                            Point point = converter.ConvertPoint(arc.Point);
                            double radiusX = converter.ConvertWidth(arc.Radius);
                            double radiusY = converter.ConvertHeight(arc.Radius);
                            AddArc(point, radiusX, radiusY, arc.StartAngle, arc.EndAngle, false, geometryContext);
                        });

                group.Add(geometry);
            }
        }

        private static void AddEllipticalArcs(F2dObject obj, List<Geometry> group, F2dToPugConverter converter)
        {
            foreach (var arc in obj.EllipticalArcs)
            {
                var geometry = CreateStrokedGeometry(
                    geometryContext =>
                        {
                            Point point = converter.ConvertPoint(arc.Point);
                            // The major axis is used as the horizontal radius and the minor axis
                            // as the vertical one; DrawArcTo passes no rotation, so the ellipse
                            // stays axis-aligned.
                            double radiusX = converter.ConvertWidth(arc.MajorAxis);
                            double radiusY = converter.ConvertHeight(arc.MinorAxis);
                            AddArc(point, radiusX, radiusY, arc.StartAngle, arc.EndAngle, false, geometryContext);
                        });

                group.Add(geometry);
            }
        }

        /// <summary>
        /// Draws counterclockwise from startAngle to endAngle, in radians, as one figure. Every
        /// segment is an ArcTo without the large-arc flag, so any span over π is first split at the
        /// mid angle.
        /// </summary>
        private static void AddArc(
            Point center,
            double radiusX,
            double radiusY,
            double startAngle,
            double endAngle,
            bool closed,
            StreamGeometryContext geometryContext)
        {
            // See https://stackoverflow.com/questions/5737975/circle-drawing-with-bresenhams-algorithm
            // and see https://stackoverflow.com/questions/6502194/wpf-gdi-circle-drawing-performance
            Point startingPoint = GetPointOnEllipse(center, radiusX, radiusY, startAngle);
            Point endPoint = GetPointOnEllipse(center, radiusX, radiusY, endAngle);

            geometryContext.BeginFigure(startingPoint, false, closed);

            if (endAngle - startAngle > Math.PI)
            {
                // Do an extra-step here, because the "IsLargeArc" flag doesn't work properly when we're drawing a
                // full circle (whose start and end angle are the same) or a near-circle arc
                // See https://stackoverflow.com/questions/711057/glitch-when-arcing-one-full-circle-in-wpf
                double midpointAngle = (startAngle + endAngle) / 2;
                // Example: center (50,50), radii 10 and angles 0 to 2π give start and end points
                // of (60,50) and a midpoint at angle π of (40,50), so two half arcs are drawn.
                Point midpoint = GetPointOnEllipse(center, radiusX, radiusY, midpointAngle);
                DrawArcTo(midpoint, radiusX, radiusY, geometryContext);
            }

            // For spans of π or less this single arc is the only segment of the figure.
            DrawArcTo(endPoint, radiusX, radiusY, geometryContext);
        }

        /// <summary>
        /// Y is subtracted because the WPF y axis points down, so growing angles move
        /// counterclockwise on screen; e.g. angle π/2 with radiusY 10 around (50,50) gives (50,40),
        /// above the center.
        /// </summary>
        private static Point GetPointOnEllipse(Point center, double radiusX, double radiusY, double angle)

        {
            return new Point(
                center.X + (radiusX * Math.Cos(angle)),
                center.Y - (radiusY * Math.Sin(angle)));
        }

        private static void DrawArcTo(Point to, double radiusX, double radiusY, StreamGeometryContext geometryContext)
        {
            // No rotation and no large-arc flag; callers keep each arc to at most a half turn, so
            // the counterclockwise sweep picks the intended side of the ellipse.
            geometryContext.ArcTo(to, new Size(radiusX, radiusY), 0, false, SweepDirection.Counterclockwise, true, false);
        }

        /// <summary>
        /// Filled shapes are drawn into the single shared geometry opened here, while each unfilled
        /// shape gets its own widened geometry, added to the group straight away.
        /// </summary>
        private static void AddPolylines(F2dObject obj, List<Geometry> group, F2dToPugConverter converter)
        {
            StreamGeometry geometry = new StreamGeometry();
            using (var geometryContext = geometry.Open())
            {
                List<PugPolyline> polylines = GetGroupedPugPolylines(obj.Polylines, converter);

                foreach (var shape in polylines)
                {
                    double shapeLength = 0;
                    for (int i = 0; i < shape.Points.Count - 1; i++)
                    {
                        // Sums squared segment lengths, not lengths: two segments of length 2 give
                        // 8 and the shape is skipped, while one segment of length 3.1 gives 9.61
                        // and is kept.
                        shapeLength += (shape.Points[i + 1] - shape.Points[i]).LengthSquared;
                    }

                    if (shapeLength > closenessTolerance)
                    {
                        if (shape.Filled)
                        {
                            DrawPolyline(shape.Points, true, geometryContext);
                        }
                        else
                        {
                            var stroked = CreateStrokedGeometry(strokedContext =>
                                {
                                    DrawPolyline(shape.Points, false, strokedContext);
                                });

                            group.Add(stroked);
                        }
                    }
                }
            }

            // Freezing makes the shared geometry read-only and usable from threads other than the
            // one that built it, like the widened geometries.
            geometry.Freeze();
            group.Add(geometry);
        }

        /// <summary>
        /// Needs at least one point. A filled shape starts a filled, closed figure whose segments
        /// are not stroked; an unfilled shape starts an open, unfilled figure with stroked
        /// segments, which CreateStrokedGeometry then widens.
        /// </summary>
        private static void DrawPolyline(List<Point> pugPoints, bool filled, StreamGeometryContext geometryContext)
        {
           geometryContext.BeginFigure(pugPoints[0], filled, filled);
           geometryContext.PolyLineTo(pugPoints.Skip(1).ToArray(), !filled, true);
        }

        /// <summary>
        /// Lets the caller write a figure into a fresh StreamGeometry, then widens it with the
        /// shared pen into a path geometry covering the stroke's area, so the result is drawn by
        /// filling instead of stroking. The source is frozen once its context is closed, and the
        /// widened result is frozen as well.
        /// </summary>
        private static Geometry CreateStrokedGeometry(Action<StreamGeometryContext> func)
        {
            StreamGeometry segment = new StreamGeometry();
            using (var geometryContext = segment.Open())
            {
                func(geometryContext);
            }

            segment.Freeze();
            var stroked = segment.GetWidenedPathGeometry(pen);
            stroked.Freeze();

            return stroked;
        }

        /// <summary>
        /// Merges each unfilled polyline into the previous group when that group is unfilled and
        /// ends within the closeness tolerance of the polyline's first point. Filled polylines
        /// always start a new group and are never extended, and only the most recent group is
        /// checked.
        /// </summary>
        private static List<PugPolyline> GetGroupedPugPolylines(List<Polyline> polylines, F2dToPugConverter converter)
        {
            List<PugPolyline> groupedPugPolylines = new List<PugPolyline>();

            foreach (var polyline in polylines)
            {
                // Convert the F2D points to PUG points
                List<Point> convertedPoints = polyline.Points.Select(converter.ConvertPoint).ToList();

                // We need to see if this polyline is the second segment of the most recent polyline, and if so, join
                // those two polylines together. To do so, we need to know that (1) the shape is not filled,
                // (2) the most recent polyline was not filled, (3) the end point of the recent polyline is connected to
                // the beginning point of this polyline. For that third condition we have to account for closeness
                // tolerance.
                List<Point> pointsToJoin = null;
                if (!polyline.Filled && groupedPugPolylines.Count > 0)
                {
                    var mostRecentPolyline = groupedPugPolylines.Last();
                    if (!mostRecentPolyline.Filled)
                    {
                        var endPointMostRecentPolyline = mostRecentPolyline.Points.Last();
                        // Example: a group ending at (10,10) and a polyline starting at (12,11)
                        // are 4+1=5 apart when squared, within 9, so the two are joined.
                        if ((endPointMostRecentPolyline - convertedPoints[0]).LengthSquared <= closenessTolerance)
                        {
                            // This is part of the same polygon as the previous one
                            pointsToJoin = mostRecentPolyline.Points;
                        }
                    }
                }

                if (pointsToJoin != null)
                {
                    // The first point is skipped because it repeats, or nearly repeats, the
                    // previous end point; the stored list is extended in place.
                    pointsToJoin.AddRange(convertedPoints.Skip(1));
                }
                else
                {
                    PugPolyline pugPolyline = new PugPolyline
                    {
                        Filled = polyline.Filled,
                        Points = convertedPoints
                    };

                    groupedPugPolylines.Add(pugPolyline);
                }
            }

            return groupedPugPolylines;
        }
    }
}
