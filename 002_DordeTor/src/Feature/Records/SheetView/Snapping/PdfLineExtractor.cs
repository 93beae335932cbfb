/*
 * Turns the stroked vector paths of a PDF page into straight segments for snapping.
 * GetTransformedPoints first maps each path point according to the page rotation. GetAllLines then
 * walks those points as a small path interpreter, scaling every point by scaleX and scaleY: MoveTo
 * sets the current position, LineTo emits a segment, Bezier jumps to its end point without
 * emitting one, and a close emits a segment back to the subpath start. A page yielding fewer than
 * MinLines segments returns an empty list.
 */
using DordeTor.Library.Primitives;
using DordeTor.Utils.Loggers;
using Patagames.Pdf.Enums;
using Patagames.Pdf.Net;
using System.Collections.Generic;

namespace DordeTor.Feature.Records.SheetView.Snapping
{
    public static class PdfLineExtractor
    {
        // We didn't actually find a single PDF with fewer than 5 lines,
        // so this seems to be a reasonable cutoff to filter out text-only
        // PDF sheets to avoid snapping to them.
        public static readonly int MinLines = 5;

        /// <summary>
        /// Keeps the mapped coordinates together with the path flag. Within this class, the name
        /// shadows System.Windows.Point.
        /// </summary>
        private struct Point
        {
            public PathPointFlags flags;
            public float x;
            public float y;

            public Point(float x, float y, PathPointFlags flags)
            {
                this.x = x;
                this.y = y;
                this.flags = flags;
            }
        }

        public static List<LineD> GetAllLines(PdfPage pdfPage, double scaleX, double scaleY)
        {
            var lines = new List<LineD>();
            foreach (var pageObject in pdfPage.PageObjects)
            {
                // Only stroked paths count. Fill-only paths, text and images contribute nothing.
                if (pageObject is PdfPathObject pathObject && pathObject.IsStroke) {
                    double sx = 0;
                    double sy = 0;
                    // NaN means no subpath start has been recorded yet. It is set on the first
                    // LineTo or Bezier and reset after each close.
                    double fillFirstX = double.NaN;
                    double fillFirstY = double.NaN;

                    var pointList = GetTransformedPoints(pdfPage, pathObject.Path);
                    for (int j = 0; j < pointList.Count; j++) {
                        // Scaling is applied after the rotation mapping.
                        double ex = pointList[j].x * scaleX;
                        double ey = pointList[j].y * scaleY;

                        var flags = pointList[j].flags;
                        // Points are dispatched on their exact flag value. A value not listed here
                        // is ignored and leaves the current position unchanged.
                        switch (flags) {
                        case PathPointFlags.MoveTo:
                            sx = ex;
                            sy = ey;
                            continue;
                        case PathPointFlags.LineTo:
                            lines.Add(new LineD(sx, sy, ex, ey));
                            if (double.IsNaN(fillFirstX)) {
                                fillFirstX = sx;
                                fillFirstY = sy;
                            }
                            sx = ex;
                            sy = ey;
                            continue;
                        case PathPointFlags.Bezier:
                            if (double.IsNaN(fillFirstX)) {
                                fillFirstX = sx;
                                fillFirstY = sy;
                            }
                            // Skips the two control points and uses the third point as the new
                            // current position, so the curve itself yields no segment.
                            j += 2;
                            ex = pointList[j].x * scaleX;
                            ey = pointList[j].y * scaleY;
                            sx = ex;
                            sy = ey;
                            continue;
                        case PathPointFlags.ClosedFigure:
                        case PathPointFlags.Close:
                            // For example, MoveTo(0,0), LineTo(10,0), LineTo(10,10) and then a
                            // close yield (0,0)-(10,0), (10,0)-(10,10) and (10,10)-(0,0). The
                            // close point's own coordinates only become the new current position.
                            lines.Add(new LineD(sx, sy, fillFirstX, fillFirstY));
                            sx = ex;
                            sy = ey;
                            fillFirstX = double.NaN;
                            fillFirstY = double.NaN;
                            continue;
                        }
                    }
                }
            }
            // The logged count is taken before the cutoff below.
            Logger.LogInfo($"Loaded {lines.Count} lines from PDF page");
            // A page with 4 segments returns an empty list, while a page with 5 keeps them all.
            if (lines.Count < MinLines) {
                Logger.LogWarning($"...but that's less than {MinLines} so discarding all");
                lines.Clear();
            }
            return lines;
        }

        /// <summary>
        /// Normal flips Y against the page height, so with height 792 the point (100,700) becomes
        /// (100,92). Rotate90 swaps X and Y, Rotate180 mirrors X, and Rotate270 swaps the axes and
        /// mirrors both. Any other rotation value leaves the list empty.
        /// </summary>
        private static List<Point> GetTransformedPoints(PdfPage page, PathPointsCollection pointCollection)
        {
            var result = new List<Point>(pointCollection.Count);
            int count = pointCollection.Count;
            PageRotate rotate = page.Rotation;
            //apply transform and rotation
            switch (rotate) {
            case PageRotate.Normal: {
                float pageHeight = page.Height;
                for (int i = 0; i < count; i++) {
                    var point = pointCollection[i];
                    result.Add(new Point(point.X, pageHeight - point.Y, point.Flags));
                }
                break;
            }

            case PageRotate.Rotate90: {
                for (int i = 0; i < count; i++) {
                    var point = pointCollection[i];
                    result.Add(new Point(point.Y, point.X, point.Flags));
                }
                break;
            }

            case PageRotate.Rotate180: {
                float pageWidth = page.Width;
                for (int i = 0; i < count; i++) {
                    var point = pointCollection[i];
                    result.Add(new Point(pageWidth - point.X, point.Y, point.Flags));
                }
                break;
            }

            case PageRotate.Rotate270: {
                float pageWidth = page.Width;
                float pageHeight = page.Height;
                for (int i = 0; i < count; i++) {
                    var point = pointCollection[i];
                    result.Add(new Point(pageWidth - point.Y, pageHeight - point.X, point.Flags));
                }
                break;
            }
            }
            return result;
        }
    }
}
