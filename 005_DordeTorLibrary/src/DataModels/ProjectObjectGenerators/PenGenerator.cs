using System.Collections.Immutable;
using System.Linq;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Utils;
using Pen = DordeTor.Library.DataModels.Annotations.Pen;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    /// <summary>
    /// This is a data container that contains all of the data needed to generate
    /// a Pen annotation.  It is used internally to pass data around.
    /// </summary>
    public class PenGenerator : AnnotationGenerator
    {
        /// <summary>
        /// The type of pen to be generated.
        /// </summary>
        [DataMember]
        public PenType PenType { get; set; }
        
        /// <summary>
        /// The points that makeup the drawing of the pen.
        /// </summary>
        [DataMember]
        public ImmutableList<PointD> Points { get; set; }

        /// <summary>
        /// Pen strokes are created as Pen annotations.
        /// </summary>
        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project) =>
            tx.Create<Pen>(project);

        public override ProjectObject GenerateObject(IChangeTrackingTransaction tx, Project project, Sheet sheet)
        {
            var newAnnotation = (Pen)base.GenerateObject(tx, project, sheet);

            // SetupRuler runs once the pen is fully set up and on the sheet.
            newAnnotation.SetupRuler();

            return newAnnotation;
        }
            
        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);
            
            var pen = (Pen)projectObject;
            
            if (FromCopy)
            {
                Argument.NotEqual(PenType, PenType.None, nameof(PenType));
                // Copied strokes are padded to at least three points by repeating the first point;
                // an empty Points list throws here.
                while (Points.Count < 3)
                {
                    Points = Points.Add(Points.First());
                }
            }

            tx.Set(pen, x => x.PenType, PenType);
            tx.Set(pen, x => x.Points, Points);

            // We only need to update the frame if this is not from copy since the points are already calculated.
            if (!FromCopy)
            {
                // Pen.RawFramePadding is the offset of the points from the Frame in the Annotation's metadata.
                var minX = pen.Points.Min(p => p.X) - Pen.RawFramePadding;
                var minY = pen.Points.Min(p => p.Y) - Pen.RawFramePadding;
                var width = pen.Points.Max(p => p.X) - minX + Pen.RawFramePadding;
                var height = pen.Points.Max(p => p.Y) - minY + Pen.RawFramePadding;
                tx.Set(pen, x => x.RawFrame, new RectangleD(minX, minY, width, height));
            }

        }

        protected override void OnPaste(PointD pastePoint, double currentScale)
        {
            // Default stroke shift scales inversely with the current zoom; highlights use 60 over
            // the zoom at creation, so a zero InitialZoom gives infinity.
            var strokeOffset = 1.5 / currentScale;
            if (PenType == PenType.Highlight)
            {
                strokeOffset = 60 / InitialZoom;
            }

            // Uses the pre-paste frame location, so it must come before the base call that moves
            // RawFrame.
            PointD offset = pastePoint - Pen.RawFramePadding + strokeOffset - RawFrame.Location;

            base.OnPaste(pastePoint, currentScale);

            Points = Points.Select(point => point + offset).ToImmutableList();
        }
    }
}
