/*
 * Adapts IAnnotationVisitor to settable delegates: each Visit method forwards the annotation to
 * the Action of the same name. A caller fills only the handlers it cares about and leaves the rest
 * null. A null handler turns its Visit call into a no-op, so annotations of unhandled classes are
 * skipped without error.
 */
using System;
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Library.DataModels
{
    public class AnnotationVisitor : IAnnotationVisitor
    {
        public Action<Line> Line { get; set; }
        public Action<Link> Link { get; set; }
        public Action<Pen> Pen { get; set; }
        public Action<Photos> Photos { get; set; }
        public Action<RulerCalibration> RulerCalibration { get; set; }
        public Action<Shape> Shape { get; set; }
        public Action<Stamp> Stamp { get; set; }
        public Action<Text> Text { get; set; }

        public void VisitLine(Line line)
        {
            Line?.Invoke(line);
        }
        public void VisitLink(Link link)
        {      
            Link?.Invoke(link);
        }
        public void VisitPen(Pen pen)
        {

            // This explicit null check behaves the same as the ?.Invoke used by the other Visit
            // methods.
            if (Pen != null) {
                Pen(pen);
            }
        }
        public void VisitPhotos(Photos photos)
        {
            Photos?.Invoke(photos);
        }
        public void VisitRulerCalibration(RulerCalibration rulerCalibration)
        {       
            RulerCalibration?.Invoke(rulerCalibration);

        }
        public void VisitShape(Shape shape)
        {       
            Shape?.Invoke(shape);
        }
        public void VisitStamp(Stamp stamp)
        {           
            Stamp?.Invoke(stamp);
        }
        public void VisitText(Text text)
        {
            Text?.Invoke(text);
        }
    }
}
