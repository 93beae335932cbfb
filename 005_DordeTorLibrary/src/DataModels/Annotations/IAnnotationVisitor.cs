/*
 * Declares one Visit method for each of eight annotation types, so an implementation handles each
 * type in its own method rather than by type tests.
 */
namespace DordeTor.Library.DataModels.Annotations
{
    public interface IAnnotationVisitor
    {
        void VisitLine(Line line);

        void VisitLink(Link link);

        void VisitPen(Pen pen);

        void VisitPhotos(Photos photos);

        void VisitRulerCalibration(RulerCalibration rulerCalibration);

        void VisitShape(Shape shape);

        void VisitStamp(Stamp stamp);

        void VisitText(Text text);
    }
}
