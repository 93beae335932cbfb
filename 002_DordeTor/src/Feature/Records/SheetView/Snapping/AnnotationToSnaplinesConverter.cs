/*
 * Visitor that turns annotation geometry into snap segments for a LineSnapBehavior. Each Visit
 * call only appends segments to a private buffer. Nothing reaches the snapper until Commit, which
 * hands the whole batch over and empties the buffer. Lines, ruler calibrations, pen strokes and
 * the frames of rectangle, ellipse and cloud shapes or links contribute segments; photos, stamps
 * and text contribute none.
 */
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using System.Collections.Generic;

namespace DordeTor.Feature.Records.SheetView.Snapping
{
    public class AnnotationToSnaplinesConverter: IAnnotationVisitor
    {
        private LineSnapBehavior lineSnapper;
        /// <summary>
        /// Pending segments collected since the last Commit.
        /// </summary>
        private List<LineD> allSnappableLines = new List<LineD>();

        public AnnotationToSnaplinesConverter(LineSnapBehavior lineSnapper)
        {
            this.lineSnapper = lineSnapper;
        }

        public void VisitLine(Line line)
        {
            AddLine(line.Start, line.End);
        }

        public void VisitLink(Link link)
        {
            // Only frame-like shape types add lines.
            switch (link.ShapeType) {
            case ShapeType.Rectangle:
            case ShapeType.Ellipse:
            case ShapeType.Cloud:
                AddRect(link.RawFrame);
                break;
            }
        }

        public void VisitPen(Pen pen)
        {
            // Connects consecutive points. A pen with 0 or 1 points adds nothing, and 3 points add
            // 2 segments.
            for (int i = 1; i < pen.Points.Count; i++)
            {
                AddLine(pen.Points[i - 1], pen.Points[i]);
            }
        }

        public void VisitPhotos(Photos photos)
        {
            // DO NOT SNAP TO PHOTOS THESE ARE CLOSED LOOPS
        }

        public void VisitRulerCalibration(RulerCalibration rulerCalibration)
        {
            AddLine(rulerCalibration.Start, rulerCalibration.End);
        }

        public void VisitShape(Shape shape)
        {
            // Same rule as for links: other shape types add no segments.
            switch (shape.ShapeType) {
            case ShapeType.Rectangle:
            case ShapeType.Ellipse:
            case ShapeType.Cloud:
                AddRect(shape.RawFrame);
                break;
            }
        }

        public void VisitStamp(Stamp stamp)
        {
            // DO NOT SNAP TO STAMP IMAGES
        }

        public void VisitText(Text text)
        {
            // DO NOT SNAP TO TEXT BLOCKS
        }

        /// <summary>
        /// Skips the snapper call when nothing was collected. Clearing afterwards keeps a second
        /// Commit from appending the same segments again.
        /// </summary>
        public void Commit()
        {
            if (allSnappableLines.Count > 0) {
                lineSnapper.AppendLines(allSnappableLines);
                allSnappableLines.Clear();
            }
        }

        private void AddLine(PointD start, PointD end)
        {
            allSnappableLines.Add(new LineD(start.X, start.Y, end.X, end.Y));
        }

        /// <summary>
        /// Adds the four edges of the frame: left, top, bottom and right. Ellipse and cloud frames
        /// therefore snap to their bounding rectangle, not to the curve.
        /// </summary>
        private void AddRect(RectangleD rect)
        {
            allSnappableLines.Add(new LineD(rect.Left, rect.Top, rect.Left, rect.Bottom));
            allSnappableLines.Add(new LineD(rect.Left, rect.Top, rect.Right, rect.Top));
            allSnappableLines.Add(new LineD(rect.Right, rect.Bottom, rect.Left, rect.Bottom));
            allSnappableLines.Add(new LineD(rect.Right, rect.Bottom, rect.Right, rect.Top));
        }
    }
}
