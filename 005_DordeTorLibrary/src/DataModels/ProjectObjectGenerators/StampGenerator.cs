/*
 * Creates a Stamp linked to a punch: either an existing punch given to the constructor or a new
 * one built by PunchGenerator in the same transaction. The task field holds that punch from
 * OnGenerate until OnPostGenerate. After submission, OnPostGenerate turns PunchGenerator's photo
 * generators into punch photos on that punch, reusing PhotosGenerator's file-copy flow. OnPaste
 * offsets the frame using a fixed expected stamp size scaled to the view.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class StampGenerator : AnnotationGenerator
    {
        private Punch task;
        [DataMember]
        public PunchGenerator PunchGenerator { get; set; }

        public StampGenerator(Punch task = null)
        {
            this.task = task;
        }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project)
        {
            return tx.Create<Stamp>(project);
        }


        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var stamp = projectObject as Stamp;
            // Stamping an existing punch created by someone else adds the logged-in project user
            // as a watcher; Distinct, by EntityIdentifier equality, drops a duplicate entry.
            if (this.task != null && this.task.CreatedByEmail != stamp.CreatedByEmail)
            {
                var user = new EntityIdentifier(
                    stamp.Project.LoggedInProjectUser
                );

                var newWatchers = this.task.Watchers.Concat(new[] { user }).Distinct();
                this.task.ChangeWatchers(tx, newWatchers.ToArray());
            }

            // A punch is generated only when none was supplied, and that step also adds it to the
            // project's punches.
            task = task ?? (Punch)PunchGenerator.GenerateObject(tx, projectObject.Project, sheet);

            if (FromCopy)
            {
                Argument.NotNull(task, nameof(task));
            }

            tx.Set(stamp, x => x.Punch, task);
        }

        protected override void OnPostGenerate(Project project, Sheet sheet)
        {
            base.OnPostGenerate(project, sheet);

            if (PunchGenerator?.PhotoGenerators != null)
            {
                List<Photo> childPhotos = new List<Photo>();
                void CreatePhotoAndAdd(IChangeTrackingTransaction tx, PhotoGenerator generator)
                {
                    var punchPhoto = (PunchPhoto)new PunchPhotoGenerator { Photo = (Photo)generator.GenerateObject(tx, project, sheet), FromCopy = generator.FromCopy }.GenerateObject(tx, project, sheet);
                    tx.Add(task, x => x.Photos, punchPhoto);
                    childPhotos.Add(punchPhoto.Photo);
                }
                PhotosGenerator.GenerateChildPhotos(
                    project,
                    this.PunchGenerator.PhotoGenerators,
                    childPhotos,
                    CreatePhotoAndAdd
                );
            }
        }
        protected override void OnPaste(PointD pastePoint, double currentScale)
        {
            const double ExpectedStampSize = 30;
            // At scale 2 the offset is 15; with a 40x40 frame the adjustment is (12.5, 12.5), so
            // the frame's corner goes to pastePoint minus that.
            var offsetFromCoursor = ExpectedStampSize / currentScale;
            var sizeAdjustment = (this.RawFrame.Size - new SizeD(offsetFromCoursor, offsetFromCoursor)) / 2;

            base.OnPaste(pastePoint, currentScale);
            this.RawFrame = new RectangleD(pastePoint - sizeAdjustment, this.RawFrame.Size);
        }

    }
}
