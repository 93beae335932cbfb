/*
 * Planar geometry on LineD segments: projecting a point onto a segment, the squared
 * point-to-segment distance built on that projection, and segment-segment intersection. Distances
 * stay squared, so callers can compare them without a square root.
 */
using System;
using System.Windows;
using DordeTor.Library.Primitives;

namespace DordeTor.Feature.Records.SheetView.Utils
{
    public class GeometryUtils
    {
        public static Point ProjectPointOntoLine(LineD line, Point p)
        {
            var d2 = GetSquareDistance(line.X1, line.Y1, line.X2, line.Y2);

            // A zero-length segment has no direction, and dividing by d2 would give NaN, so its
            // single point is the projection.
            if (d2 == 0.0)
            {
                return new Point(line.X1, line.Y1);
            }

            // t is where the perpendicular foot lies along the segment, as a fraction of its
            // length; segment (0,0)-(10,0) with p=(4,3) gives t=40/100=0.4 and projection (4,0).
            var t = ((p.X - line.X1) * (line.X2 - line.X1) + (p.Y - line.Y1) * (line.Y2 - line.Y1)) / d2;
            // Clamping keeps the result on the segment: p=(15,3) gives t=1.5, clamped to 1, so the
            // endpoint (10,0).
            t = Math.Max(0, Math.Min(1, t));

            var proj_x = line.X1 + t * (line.X2 - line.X1);
            var proj_y = line.Y1 + t * (line.Y2 - line.Y1);

            return new Point(proj_x, proj_y);
        }

        /// <summary>
        /// Measures to the nearest point of the segment, not of the infinite line, because the
        /// projection is clamped.
        /// </summary>
        public static double GetSquareDistance(Point p, LineD line)
        {
            var proj = ProjectPointOntoLine(line, p);
            return GetSquareDistance(p.X, p.Y, proj.X, proj.Y);
        }

        public static double GetSquareDistance(double x1, double y1, double x2, double y2)
        {
            return (x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1);
        }

        public static Point? GetIntersection(LineD line1, LineD line2)
        {
            var p1_x = line1.X1;
            var p1_y = line1.Y1;
            var p2_x = line1.X2;
            var p2_y = line1.Y2;

            var p3_x = line2.X1;
            var p3_y = line2.Y1;
            var p4_x = line2.X2;
            var p4_y = line2.Y2;

            var s1_x = p2_x - p1_x;
            var s1_y = p2_y - p1_y;
            var s2_x = p4_x - p3_x;
            var s2_y = p4_y - p3_y;

            // Two vertical or two horizontal segments would make the shared denominator below
            // zero, so they are reported as not intersecting.
            if ((s1_x == 0 && s2_x == 0) || (s1_y == 0 && s2_y == 0))
            {
                return null;
            }

            // s and t are the fractional positions of the crossing along line2 and line1, both
            // taken from the same 2x2 determinant.
            var s = (-s1_y * (p1_x - p3_x) + s1_x * (p1_y - p3_y)) / (-s2_x * s1_y + s1_x * s2_y);
            var t = (s2_x * (p1_y - p3_y) - s2_y * (p1_x - p3_x)) / (-s2_x * s1_y + s1_x * s2_y);

            // Only a crossing inside both segments counts; (0,0)-(2,2) against (0,2)-(2,0) gives
            // denominator -8, s=t=0.5 and the point (1,1).
            if (s >= 0 && s <= 1 && t >= 0 && t <= 1)
            {
                return new Point((p1_x + (t * s1_x)), (p1_y + (t * s1_y)));
            }

            return null;
        }
    }
}
