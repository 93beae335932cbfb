using System.Runtime.Serialization;
using DordeTor.Library.Primitives;
using DordeTor.Utils.Color;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    /// <summary>
    /// This generator contains the shared properties for generators that create
    /// annotations.
    /// </summary>
    public abstract class AnnotationGenerator : ProjectObjectGenerator
    {
        [DataMember]
        public double VisualBuffer { get; set; }

        /// <summary>
        /// The raw frame of the annotation when it was created.
        /// </summary>
        [DataMember]
        public RectangleD RawFrame { get; set; }

        /// <summary>
        /// The render frame of the annotation when it was created.
        /// </summary>
        [DataMember]
        public RectangleD RenderFrame { get; set; }

        /// <summary>
        /// The render scale that the annotation was generated at.
        /// </summary>
        [DataMember]
        public double RenderScale { get; set; }

        /// <summary>
        /// The zoom of the viewer when the annotation was created.
        /// </summary>
        [DataMember]
        public double InitialZoom { get; set; }

        /// <summary>
        /// The color of the annotation when it was created.
        /// </summary>
        [DataMember]
        public virtual Color Color { get; set; }

        /// <inheritdoc />
        public override ProjectObject GenerateObject(IChangeTrackingTransaction tx, Project project, Sheet sheet)
        {
            // The base creates and initializes the annotation; it is then added to the sheet's
            // Annotations inside the same transaction so the add is tracked with the other
            // changes.
            var newAnnotation = (Annotation)base.GenerateObject(tx, project, sheet);
            tx.Add(sheet, s => s.Annotations, newAnnotation);
            return newAnnotation;
        }

        /// <summary>
        /// Generates a new Annotation.  We need to do something to differentiate this from the
        /// inherited version until we only use the annotation version.
        /// </summary>
        public Annotation GenerateAnnotation(IChangeTrackingTransaction tx, Sheet sheet)
        {
            // Uses the sheet's own project, so callers only need the sheet.
            return (Annotation)GenerateObject(tx, sheet.Project, sheet);
        }

        /// <summary>
        /// Stamps creator, updater and all three dates from the logged-in user and the current UTC
        /// time, so a pasted copy records whoever pasted it and when, not the source's author.
        /// </summary>
        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var annotation = (Annotation)projectObject;
            // New annotations always start user-visible and unlocked, whatever the source had.
            tx.Set(annotation, x => x.Color, Color);
            tx.Set(annotation, x => x.Visibility, AnnotationVisibility.User);
            tx.Set(annotation, x => x.Lock, AnnotationLock.Unlocked);
            tx.Set(annotation, x => x.CreatedByEmail, projectObject.Project.DataModel.LoggedInUser.Email);
            tx.Set(annotation, x => x.UpdatedByEmail, projectObject.Project.DataModel.LoggedInUser.Email);
            tx.Set(annotation, x => x.UserCreatedDate, System.DateTime.UtcNow);
            tx.Set(annotation, x => x.CreatedDate, System.DateTime.UtcNow);
            tx.Set(annotation, x => x.UpdatedDate, System.DateTime.UtcNow);

            tx.Set(annotation, x => x.InitialZoom, InitialZoom);
            tx.Set(annotation, x => x.RawFrame, RawFrame);
        }

        /// <summary>
        /// Only the frame's location moves to the paste point; its size is kept. Subclasses read
        /// the old RawFrame.Location before calling this, since it is overwritten here.
        /// </summary>
        protected override void OnPaste(PointD pastePoint, double currentScale)
        {
            RawFrame = new RectangleD(pastePoint, RawFrame.Size);
        }
    }
}
