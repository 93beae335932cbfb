/*
 * Creates a Shape annotation carrying the generator's ShapeType, sets up its ruler after
 * generation, and on paste offsets only ellipse frames.
 */
using System.Runtime.Serialization;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class ShapeGenerator : AnnotationGenerator
    {
        private ShapeType shapeType;

        [DataMember]
        public virtual ShapeType ShapeType
        {
            get
            {
                return shapeType;
            }
            set
            {
                this.shapeType = value;
            }
        }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project)
        {
            return tx.Create<Shape>(project);
        }

        /// <summary>
        /// SetupRuler is called after base generation, so it runs once OnGenerate has set the shape
        /// type.
        /// </summary>
        public override ProjectObject GenerateObject(IChangeTrackingTransaction tx, Project project, Sheet sheet)
        {
            var shape = (Shape)base.GenerateObject(tx, project, sheet);
            shape.SetupRuler();
            return shape;
        }

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var shape = (Shape)projectObject;

            // Copies must name a real shape type; ShapeType.None is rejected only for them.
            if (FromCopy)
            {
                Argument.NotEqual(ShapeType, ShapeType.None, nameof(ShapeType));
            }

            tx.Set(shape, x => x.ShapeType, ShapeType);

        }

        protected override void OnPaste(PointD pastePoint, double currentScale)
        {
            base.OnPaste(pastePoint, currentScale);
            bool isLink = this is LinkGenerator;

            //for ellipse shift so the point is at the center
            if (this.ShapeType == ShapeType.Ellipse)
            {
                // The vertical offset scales with the view: at currentScale 2 it is 0.75.
                double ellipseXAdjustment = 0;
                double ellipseYAdjustment = 1.5 / currentScale;
                // Links skip the padding offset; other shapes use Shape.EllipseMagicPadding
                // divided by InitialZoom, not by currentScale.
                if (!isLink)
                {
                    ellipseXAdjustment = Shape.EllipseMagicPadding / InitialZoom;
                }

                // Both offsets are applied to pastePoint as scalars through PointD's operators;
                // the frame size is unchanged.
                this.RawFrame = new RectangleD(pastePoint - ellipseXAdjustment + ellipseYAdjustment, RawFrame.Size);
            }
        }
    }
}
