/*
 * Holds a spatial index of line segments and, while SnapState includes SnapToContent, moves a
 * pointer position onto nearby content. Snap projects the point onto the closest segment, and
 * SnapToVertex picks the nearest endpoint or segment intersection. Segments arrive through
 * AppendLines and are removed only by ClearSnapData. Every access to the index takes the same
 * lock, so loading and querying never overlap. Both queries first fetch candidates from an integer
 * box extending SnapMargin around the point, then refine them with exact squared distances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Enyim.Collections;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Library.Primitives;

namespace DordeTor.Feature.Records.SheetView.Snapping
{
    public class LineSnapBehavior
    {
        /// <summary>
        /// Used in the same units as the line coordinates. A margin of 30 gives a squared threshold
        /// of 900.
        /// </summary>
        public static readonly int DefaultSnapMargin = 30;

        public int SnapMargin { get; set; }
        public SnapState SnapState { get; set; }

        private readonly object locker = new object();

        private RTree<LineD> snapdata;

        public LineSnapBehavior()
        {
            snapdata = new RTree<LineD>(9);
            SnapMargin = DefaultSnapMargin;
        }

        public void ClearSnapData()
        {
            lock (locker) {
                snapdata.Clear();
            }
        }

        public void AppendLines(IEnumerable<LineD> lines)
        {
            lock (locker) {
                var nodes = new List<RTreeNode<LineD>>();
                foreach (var line in lines) {
                    // Each segment is indexed by its bounding box, with coordinates truncated to
                    // int. For example, (10.7,5)-(3.2,8) becomes the box (3,5,10,8).
                    nodes.Add(new RTreeNode<LineD>(line, new Envelope((int)Math.Min(line.X1, line.X2), (int)Math.Min(line.Y1, line.Y2), (int)Math.Max(line.X1, line.X2), (int)Math.Max(line.Y1, line.Y2))));
                }
                snapdata.Load(nodes);
            }
        }

        public bool SnapToVertex(ref Point candidatePoint, out Point newPoint)
        {
            // Without the SnapToContent flag, the method falls through to return false with a
            // default point.
            if (SnapState.HasFlag(SnapState.SnapToContent)) {
                lock (locker) {
                    // The search box for (100.6,50) with margin 30 is (70,20,130,80).
                    var nearbyLines = snapdata.Search(new Envelope((int)candidatePoint.X - SnapMargin, (int)candidatePoint.Y - SnapMargin, (int)candidatePoint.X + SnapMargin, (int)candidatePoint.Y + SnapMargin));
                    Point? closestPoint = null;
                    double closestSquaredDistance = Double.MaxValue;

                    var squaredSnapMargin = SnapMargin * SnapMargin;
                    List<LineD> filteredLines = new List<LineD>();
                    List<Point> pointsForAllLines = new List<Point>();
                    foreach (var node in nearbyLines) {
                        LineD line = node.Data;
                        // Segments outside the margin are dropped. Both endpoints of every
                        // remaining segment become candidates, however short the segment is.
                        if (GeometryUtils.GetSquareDistance(candidatePoint, line) > squaredSnapMargin) {
                            continue;
                        }

                        pointsForAllLines.Add(new Point(line.X1, line.Y1));
                        pointsForAllLines.Add(new Point(line.X2, line.Y2));

                        // Only segments longer than 5 units along x or y join the intersection
                        // pass. For example, (0,0)-(3,4) still supplies its endpoints but no
                        // intersections.
                        if (Math.Abs(line.X1 - line.X2) > 5 || Math.Abs(line.Y1 - line.Y2) > 5) {
                            // we need to filter "(almost) zero"-length lines
                            filteredLines.Add(line);
                        }
                    }

                    // The pairwise pass is quadratic, so it only runs for up to 14 segments (91
                    // pairs). With 15 or more segments, only endpoints are considered.
                    if (filteredLines.Count < 15) {
                        for (int i = 0; i < filteredLines.Count; i++) {
                            for (int j = i + 1; j < filteredLines.Count; j++) {
                                LineD line1 = filteredLines[i];
                                LineD line2 = filteredLines[j];
                                Point? intersectPoint = GeometryUtils.GetIntersection(line1, line2);

                                if (intersectPoint != null) {
                                    pointsForAllLines.Add(intersectPoint.Value);
                                }
                            }
                        }
                    }


                    // The nearest candidate wins by squared distance. On a tie, the first one
                    // found is kept.
                    foreach (var point in pointsForAllLines) {
                        double newDistance = GeometryUtils.GetSquareDistance(candidatePoint.X, candidatePoint.Y, point.X, point.Y);
                        if (newDistance < closestSquaredDistance) {
                            closestSquaredDistance = newDistance;
                            closestPoint = point;
                        }
                    }

                    // An intersection can lie outside the margin even when its segments are close,
                    // so the winner is checked again. This check is inclusive (<=), while Snap
                    // uses a strict check.
                    if (closestPoint != null && closestSquaredDistance <= squaredSnapMargin) {
                        newPoint = closestPoint.Value;
                        return true;
                    }
                }
            }
            // The out point is (0,0) whenever no snap happens, so callers must test the return
            // value.
            newPoint = default(Point);
            return false;
        }

        public bool Snap(ref Point candidatePoint, out Point newPoint)
        {
            if (SnapState.HasFlag(SnapState.SnapToContent)) {
                lock (locker) {
                    
                    var nearbyLines = snapdata.Search(new Envelope((int)candidatePoint.X - SnapMargin, (int)candidatePoint.Y - SnapMargin, (int)candidatePoint.X + SnapMargin, (int)candidatePoint.Y + SnapMargin));
                    
                    LineD closestLine = null;
                    double closestSquaredDistance = Double.MaxValue;

                    foreach (var node in nearbyLines) {
                        LineD line = node.Data;
                        double newDistance = GeometryUtils.GetSquareDistance(candidatePoint, line);
                        if (newDistance < closestSquaredDistance) {
                            closestSquaredDistance = newDistance;
                            closestLine = line;
                        }
                    }

                    // The comparison is strict. With margin 30, a squared distance of exactly 900
                    // does not snap.
                    if (closestLine != null && closestSquaredDistance < SnapMargin * SnapMargin) {
                        // The returned point is the candidate's projection onto the closest
                        // segment.
                        newPoint = GeometryUtils.ProjectPointOntoLine(closestLine, candidatePoint);
                        return true;
                    }
                }
            }
            newPoint = default(Point);
            return false;
        }

        /// <summary>
        /// Reads the live keyboard state: either Shift sets snapToAngles and either Ctrl sets
        /// snapToVertex. SnapState is not touched.
        /// </summary>
        public static void GetKeyboardSnapState(out bool snapToAngles, out bool snapToVertex)
        {
            snapToAngles = Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift);
            snapToVertex = Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
        }
    }
}
