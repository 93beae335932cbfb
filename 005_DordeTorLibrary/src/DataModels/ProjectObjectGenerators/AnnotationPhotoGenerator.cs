/*
 * Builds an AnnotationPhoto through the base generator and, once the base OnGenerate has run,
 * records the configured Photo on it in the same change-tracking transaction.
 */
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class AnnotationPhotoGenerator : ProjectObjectGenerator
    {
        public Photo Photo { get; set; }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project) =>
            tx.Create<AnnotationPhoto>(project);

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var annotation = (AnnotationPhoto)projectObject;
            tx.Set(annotation, x => x.Photo, Photo);
        }
    }
}
