/*
 * Builds a Photos annotation and, once the creating transaction is submitted, builds its child
 * photos in a second edit. OnGenerate stores the created object in a field so that OnPostGenerate
 * can attach each generated AnnotationPhoto to it. GenerateChildPhotos is shared with
 * StampGenerator. It runs the per-photo callback inside one project edit, collecting Photo
 * objects. After that edit is submitted, it copies each photo's image and thumbnail to pending
 * files on a task and patches the matching update plans with their paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using DordeTor.Utils;
namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class PhotosGenerator : AnnotationGenerator
    {
        /// <summary>
        /// Set in OnGenerate and read in OnPostGenerate, which runs only after the transaction is
        /// submitted.
        /// </summary>
        private Photos photos;

        [DataMember]
        public List<PhotoGenerator> PhotoGenerators { get; set; }
        [DataMember]
        public string Title { get; set; }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project)
        {
            return tx.Create<Photos>(project);
        }

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);
            photos = (Photos)projectObject;
            if (FromCopy)
            {
                Argument.NotNull(photos, nameof(photos));
            }
            tx.Set(photos, x => x.Title, Title);
        }

        public static void GenerateChildPhotos(
            Project project,
            List<PhotoGenerator> photoGenerators,
            List<Photo> items,
            Action<IChangeTrackingTransaction, PhotoGenerator> generateItem
            )
        {
            if (photoGenerators != null)
            {
                // Filled by the Submitted handler below; the copy task reads it, so the task must
                // not run before that assignment.
                IReadOnlyCollection<UpdatePlan> plans = null;

                // Created unstarted, so neither items nor plans are read until the edit has been
                // submitted.
                Task copyToPending = new Task(() =>
                {
                    foreach (var photo in items)
                    {
                        UpdatePlan plan = plans.FindPlanFor(photo);
                        plan.PatchPlan<Photo>(project.DataModel, photo.Uid, patcher =>
                        {
                            // A path is patched only when its copy succeeds; a failed image copy
                            // does not stop the thumbnail attempt.
                            if (LibraryIoHelpers.TryCopyFileToPending(photo.ImagePath, out string imagePath))
                            {
                                patcher.Patch(UpdateTaskType.UploadPhoto, "PhotoUid", "ImagePendingFilePath", imagePath);
                            }
                            if (LibraryIoHelpers.TryCopyFileToPending(photo.ThumbnailPath, out string thumbnailPath))
                            {
                                patcher.Patch(UpdateTaskType.UploadPhoto, "PhotoUid", "ThumbnailPendingFilePath", thumbnailPath);
                            }
                        });
                    }
                });
                project.Edit(tx =>
                {
                    var gens = ClipboardAnnotationUtils.GetPasteablePhotoGenerators(photoGenerators);
                    foreach (var generator in gens)
                    {
                        generateItem(tx, generator);
                    }

                    // Plans are captured before the task starts, because the task looks up each
                    // photo's plan from them.
                    tx.Submitted += async (_, plansCollection) =>
                    {
                        plans = plansCollection.Select(x => x.Item).ToList();
                        copyToPending.Start();
                        await copyToPending;
                    };
                });
            }
        }
        protected override void OnPostGenerate(Project project, Sheet sheet)
        {
            base.OnPostGenerate(project, sheet);

            if (PhotoGenerators != null)
            {
                List<Photo> childPhotos = new List<Photo>();
                void CreatePhotoAndAdd(IChangeTrackingTransaction tx, PhotoGenerator generator)
                {
                    // Each photo is generated first, then wrapped in an AnnotationPhoto that
                    // carries the source generator's FromCopy flag.
                    AnnotationPhoto annotationPhoto = (AnnotationPhoto)new AnnotationPhotoGenerator { Photo = (Photo)generator.GenerateObject(tx, project, sheet), FromCopy = generator.FromCopy }.GenerateObject(tx, project, sheet);
                    tx.Add(photos, x => x.Items, annotationPhoto);
                    childPhotos.Add(annotationPhoto.Photo);
                }
                GenerateChildPhotos(
                    project,
                    PhotoGenerators,
                    childPhotos,
                    CreatePhotoAndAdd
                );
            }
        }

        protected override void OnPaste(PointD pastePoint, double currentScale)
        {
            var widthAdjustment = Photos.IconWidth / currentScale;
            var heightAdjustment = Photos.IconHeight / currentScale;

            // Half the gap between the frame and the scale-adjusted icon: a 100x60 frame with a
            // 40x20 adjusted icon gives (30, 20), so the frame's corner moves to pastePoint minus
            // (30, 20).
            var midPointAdjust = (this.RawFrame.Size - new SizeD(widthAdjustment, heightAdjustment)) / 2;

            // The adjustment uses the frame size from before the base call; the new frame keeps
            // the size left after it.
            base.OnPaste(pastePoint, currentScale);
            this.RawFrame = new RectangleD(pastePoint - midPointAdjust, this.RawFrame.Size);
        }

    }
}
