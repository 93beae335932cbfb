/*
 * Creates a punch photo that points at an already generated Photo; StampGenerator sets Photo
 * before calling GenerateObject.
 */
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class PunchPhotoGenerator : ProjectObjectGenerator
    {
        public Photo Photo { get; set; }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project)
        {
            return tx.Create<PunchPhoto>(project);
        }

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var photo = (PunchPhoto)projectObject;

            // Only copies require a Photo; other generators set whatever Photo holds, null
            // included.
            if (FromCopy)
            {
                Argument.NotNull(this.Photo, nameof(this.Photo));
            }

            tx.Set(photo, x => x.Photo, this.Photo);
        }
    }
}
