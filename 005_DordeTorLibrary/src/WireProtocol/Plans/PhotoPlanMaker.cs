/*
 * Turns pending changes to Photo entities into prepared update plans, one per photo that has
 * changes. For each photo it derives a change type from the photo's own changes, then adds
 * project-item add/remove changes. A create also gets an upload task carrying the photo's pending
 * file paths. It then registers one API task, chosen from the change type and whether the photo is
 * linked to annotations or punches, plus a user version increment. Plans are yielded lazily, so
 * the context creates plans and takes changes only as the caller enumerates.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Library.WireProtocol.Plans {
    public class PhotoPlanMaker : IPlanMaker {
        public const string PhotoUid = "PhotoUid";
        public const string ImagePendingFilePath = "ImagePendingFilePath";
        public const string ThumbnailPendingFilePath = "ThumbnailPendingFilePath";

        /// <summary>
        /// Built once per type: Photo properties with a WirePropertyAttribute whose Name matches a
        /// WirePunchPhoto property. For example, a Photo property tagged with Name "X" is included
        /// only if WirePunchPhoto has a property "X". The set filters which changes are mapped for
        /// punch photos.
        /// </summary>
        private static readonly HashSet<PropertyInfo> photoPropertiesForWirePunchPhoto = typeof(Photo).GetProperties()
            .Select(x => new { Property = x, Attribute = x.GetCustomAttribute<WirePropertyAttribute>() })
            .Where(x => x.Attribute != null)
            .Select(x => new { x.Property, WireProperty = typeof(WirePunchPhoto).GetProperty(x.Attribute.Name) })
            .Where(x => x.WireProperty != null)
            .Select(x => x.Property)
            .ToHashSet();

        public IEnumerable<PreparedUpdatePlan> MakePlans(PlanGeneratorContext context) {
            foreach (var photo in context.GetTargetsByType<Photo>()) {
                var changes = context.GetChangesByTarget(photo).ToList();
                
                // Only the photo's own changes decide the type, because project-item changes are
                // appended after this.
                var changeType = ChangeTypes.DeriveChangeType(changes);

                if (changeType == ChangeType.None) continue;

                // The plan is created before project-item changes are added to the same list, so
                // those changes travel with every task below and are taken at the end.
                var plan = context.CreatePlan(photo.Uid);
                
                changes.AddRange(context.CollectAddRemoveProjectItemChanges(photo));

                if (changeType == ChangeType.Create) {
                    // Data entries use the key constants declared on this class, so consumers of
                    // the upload task can read them back by those names.
                    var fileCreationTask = new UpdateTask(plan, UpdateTaskType.UploadPhoto);
                    fileCreationTask.Data[PhotoUid] = photo.Uid;
                    // The paths are copied into the task before being cleared on the photo, so the
                    // task holds the only copy afterwards.
                    if (photo.IsPendingPathSet) {
                        fileCreationTask.Data[ImagePendingFilePath] = photo.PendingMediaPath;
                        fileCreationTask.Data[ThumbnailPendingFilePath] = photo.PendingThumbnailPath;
                        photo.ClearPendingUploadPaths();
                    }
                }

                var deferredIncrementVersion = false;
                switch (changeType) {
                    case ChangeType.Create:
                    case ChangeType.Update:
                        if (changeType == ChangeType.Create) {
                            // When a photo has both annotation and punch links, the annotation
                            // branch wins.
                            if (photo.AnnotationPhotos.Count > 0) {
                                var wirePhoto = WireMapper.Map<WirePhoto>(photo, changes);
                                wirePhoto.ProjectId = photo.Project.Uid;
                                // First throws InvalidOperationException if none of the annotation
                                // photos have changes in the context. Otherwise its Target
                                // supplies the sheet and annotation ids.
                                var annotationPhoto = (AnnotationPhoto)photo.AnnotationPhotos.SelectMany(x => context.GetChangesByTarget(x)).First().Target;
                                var sheet = annotationPhoto.Annotation.Sheet;
                                wirePhoto.SheetId = sheet.Uid;
                                wirePhoto.AnnotationId = annotationPhoto.Annotation.Uid;
                                deferredIncrementVersion = annotationPhoto.Annotation.Visibility == AnnotationVisibility.Master;
                                DordeTorApiTaskMaker.MakeDordeTorApiTask(
                                    plan,
                                    photo,
                                    changes,
                                    api => api.PutPhoto(photo.Project.Uid, photo.Uid, wirePhoto)
                                );
                            } else if (photo.PunchPhotos.Count > 0) {
                                // Only changes to properties that WirePunchPhoto can carry are
                                // mapped.
                                var wirePhoto = WireMapper.Map<WirePunchPhoto>(photo, changes.Where(x => photoPropertiesForWirePunchPhoto.Contains(x.Property)));
                                var taskPhoto = (PunchPhoto)photo.PunchPhotos.SelectMany(x => context.GetChangesByTarget(x)).First().Target;
                                // A punch photo is always sent with position 0, 0.
                                wirePhoto.Position = new List<double> { 0, 0 };
                                // The sheet id becomes an empty string when the punch has no
                                // active stamp or the stamp has no sheet.
                                wirePhoto.SheetId = taskPhoto.Punch.ActiveStamp?.Sheet?.Uid ?? "";
                                deferredIncrementVersion = true;
                                DordeTorApiTaskMaker.MakeDordeTorApiTask(
                                    plan,
                                    photo,
                                    changes,
                                    api => api.AddPunchPhoto(photo.Project.Uid, taskPhoto.Punch.Uid, wirePhoto)
                                );
                            } else {
                                // A created photo with no annotation or punch links is sent as a
                                // plain WirePhoto, with only the project id added.
                                var wirePhoto = WireMapper.Map<WirePhoto>(photo, changes);
                                wirePhoto.ProjectId = photo.Project.Uid;
                                DordeTorApiTaskMaker.MakeDordeTorApiTask(
                                    plan,
                                    photo,
                                    changes,
                                    api => api.PutPhoto(photo.Project.Uid, photo.Uid, wirePhoto)
                                );
                            }
                        } else {
                            // Updates always go through PutPhoto with a WirePhoto, whatever the
                            // photo is linked to.
                            var wirePhotoForDimensions = WireMapper.Map<WirePhoto>(photo, changes);
                            DordeTorApiTaskMaker.MakeDordeTorApiTask(
                                plan,
                                photo,
                                changes,
                                api => api.PutPhoto(photo.Project.Uid, photo.Uid, wirePhotoForDimensions)
                            );
                        }
                        break;
                    case ChangeType.Delete:
                        // Gallery photos use a separate delete endpoint; every other photo type
                        // uses DeletePhoto.
                        if (photo.Type == PhotoType.Gallery) {
                            DordeTorApiTaskMaker.MakeDordeTorApiTask(
                                plan,
                                photo,
                                changes,
                                api => api.DeleteGalleryPhoto(photo.Project.Uid, photo.Uid)
                            );
                        } else {
                            DordeTorApiTaskMaker.MakeDordeTorApiTask(
                                plan,
                                photo,
                                changes,
                                api => api.DeletePhoto(photo.Project.Uid, photo.Uid)
                            );
                        }

                        break;
                }

                // Every emitted plan adds one user version step, deletes included.
                IncrementVersionTaskMaker.IncrementUserVersion(plan, 1);

                // The list taken here includes the appended project-item changes.
                context.TakeChanges(changes);

                yield return new PreparedUpdatePlan(plan, changes);
            }
        }
    }
}
