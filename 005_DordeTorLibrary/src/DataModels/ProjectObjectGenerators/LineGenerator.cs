/*
 * Generates a Line annotation, or a RulerCalibration when IsCalibration is set, and adds line
 * fields on top of the shared annotation setup in AnnotationGenerator. GenerateObject lets the
 * base add the object to the sheet's annotations and then calls SetupRuler on the result. OnPaste
 * moves Start and End by the same amount that RawFrame moves.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class LineGenerator : AnnotationGenerator
    {
        [DataMember]
        public LineType LineType { get; set; }

        [DataMember]
        public PointD Start { get; set; }

        [DataMember]
        public PointD End { get; set; }

        [DataMember]
        public bool IsCalibration { get; set; }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project)
        {
            if (IsCalibration)
            {
                return tx.Create<RulerCalibration>(project);
            }

            return tx.Create<Line>(project);
        }

        public override ProjectObject GenerateObject(IChangeTrackingTransaction tx, Project project, Sheet sheet)
        {
            var newAnnotation = (Line)base.GenerateObject(tx, project, sheet);

            newAnnotation.SetupRuler();

            return newAnnotation;
        }

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var line = (Line)projectObject;

            if (FromCopy)
            {
                // A copied line must have a concrete LineType, so None fails this check before any
                // line field is set.
                Argument.NotEqual(LineType, LineType.None, nameof(LineType));
            }

            tx.Set(line, x => x.LineType, LineType);
            tx.Set(line, x => x.Start, Start);
            tx.Set(line, x => x.End, End);

            // This reads the LineType that was just set on the line, so IsCalibration is only
            // written for ruler lines.
            if (line.LineType == LineType.Ruler)
            {
                tx.Set(line, x => x.IsCalibration, IsCalibration);
            }
        }

        protected override void OnPaste(PointD pastePoint, double currentScale)
        {
            // After offset because of adding shapes and things.
            PointD addShapeOffset = pastePoint - Line.MagicPadding - RawFrame.Location;

            // The offset is taken before this call because base.OnPaste replaces RawFrame with a
            // frame located at pastePoint. For example, with RawFrame at (10,10) and pastePoint at
            // (50,50), Start and End move by (40,40) minus MagicPadding.
            base.OnPaste(pastePoint, currentScale);

            Start += addShapeOffset;
            End += addShapeOffset;
        }
    }
}
