/*
 * Imports files the user picked into a project as photos or videos and returns the items that were
 * added. A background task checks each path by extension, size and readable media info. It copies
 * each accepted file into project storage with a thumbnail, plus upload copies in the pending
 * directory. One project edit transaction then creates every photo, after which creation events
 * fire and the returned task completes. Rejected files are reported through an event and then
 * through the optional error dialogs on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Video;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using PhotoType = DordeTor.Library.DataModels.PhotoType;

namespace DordeTor.Library.Feature.Collaboration.Photos
{
    /// <summary>
    /// The project, area, optional services and error callbacks are fixed at construction;
    /// imageService is needed whenever an image file (not an .mp4) is added, and the events and
    /// error callbacks are checked for null before use.
    /// </summary>
    public class PhotoAdder
    {
        private readonly DordeTorEvents events;
        private readonly Project project;
        private readonly IImageService imageService;
        private readonly ApplicationArea area;
        /// <summary>
        /// Each error callback receives bare file names, is awaited on the main thread scheduler,
        /// and is called only when its reason group is non-empty.
        /// </summary>
        private readonly ErrorMediaTooLarge errorMediaTooLarge;
        private readonly ErrorPhotosInvalid errorPhotosInvalid;
        private readonly ErrorPhotosFailure errorPhotosFailure;

        public PhotoAdder(
            Project project, 
            ApplicationArea area,
            IImageService imageService = null,
            DordeTorEvents events = null,
            ErrorMediaTooLarge errorMediaTooLarge = null,
            ErrorPhotosInvalid errorPhotosInvalid = null,
            ErrorPhotosFailure errorPhotosFailure = null)
        {
            this.events = events;
            this.project = project;
            this.area = area;
            
            this.imageService = imageService;
            this.errorMediaTooLarge = errorMediaTooLarge;
            this.errorPhotosInvalid = errorPhotosInvalid;
            this.errorPhotosFailure = errorPhotosFailure;
        }
        
        /// <summary>
        /// Tags each new Photo as a gallery item inside the same edit transaction that creates it,
        /// and returns the Photo itself as the model.
        /// </summary>
        public Task<IEnumerable<IPhotoGalleryItem>> AddSelectedGalleryPhotos(string[] selectedPhotos, ImageOrigin imageOrigin, PhotoReferencerType photoReferencerType, ImmutableList<PhotoTagViewModel> tags = null) {
            return AddSelectedPhotos<Photo>(selectedPhotos, imageOrigin, photoReferencerType, tags, (tx, project, photo) => {
                tx.Set(photo, x => x.FieldReportType, PhotoType.Gallery);
                return photo;
            });
        }

        /// <summary>
        /// Called inside the project edit transaction once per new photo, so field changes made
        /// through tx are part of that single edit; the returned model is what the caller's task
        /// and the creation events receive.
        /// </summary>
        public delegate TModel CreateModelAndSetInfo<out TModel>(ChangeTrackingTransaction tx, Project project, Photo photo);

        /// <summary>
        /// Result of a successful copy; both paths point at the pending-directory upload copies,
        /// not at the project storage copies.
        /// </summary>
        private class ValidatedMediaInfo
        {
            public IMediaInfo MediaInfo { get; }
            public string PendingMediaPath { get; }
            public string PendingThumbnailPath { get; }
            
            public long ThumbnailSize { get; }

            public ValidatedMediaInfo(IMediaInfo mediaInfo, string pendingMediaPath, string pendingThumbnailPath)
            {
                MediaInfo = mediaInfo;
                PendingMediaPath = pendingMediaPath;
                PendingThumbnailPath = pendingThumbnailPath;
                
                // Read from disk at construction, so the thumbnail must already exist at
                // PendingThumbnailPath or FileInfo.Length throws.
                ThumbnailSize = new FileInfo(PendingThumbnailPath).Length;
            }
        }

        private enum PhotoAddingType
        {
            Invalid = 0,
            Image = 1,
            Video = 2
        }
        
        /// <summary>
        /// The returned task completes with only the successfully added items; rejected files never
        /// fault it and are reported separately after the result is set.
        /// </summary>
        public Task<IEnumerable<IPhotoGalleryItem>> AddSelectedPhotos<TPhotoModel>(
            string[] selectedPhotos, 
            ImageOrigin imageOrigin, 
            PhotoReferencerType photoReferencerType, 
            ImmutableList<PhotoTagViewModel> tags = null, 
            CreateModelAndSetInfo<TPhotoModel> createModelAndSetInfo = null) where TPhotoModel : IPhotoGalleryItem {

            // Holds each rejected path with its reason; filled on the background task and read
            // later by the main-thread dialog callback.
            var invalidPhotos = new List<InvalidItem<string, FileUploadErrorReason>>();

            var photoCompletionSource = new TaskCompletionSource<IEnumerable<IPhotoGalleryItem>>();
            var finishedPhotos = new List<IPhotoGalleryItem>();
            System.Threading.Tasks.Task.Run(() => {
                var validatedMediaInfos = new List<ValidatedMediaInfo>();
                foreach (var photo in selectedPhotos) {
                    // The extension decides image or video before any file access, e.g. "scan.PDF"
                    // lowers to ".pdf" and is rejected as InvalidFile.
                    var photoType = GetPhotoAddingTypeFromExtension(photo);
                    if (photoType == PhotoAddingType.Invalid) {
                        invalidPhotos.Add(InvalidItem.Create(photo, FileUploadErrorReason.InvalidFile));
                        continue;
                    }
                    try {
                        // The same guid names the stored files and becomes RequestedGuid, which
                        // later keys the photo tags for this item.
                        var guid = Guid.NewGuid().ToString();


                        var isVideo = photoType == PhotoAddingType.Video;
                        // Videos and images have separate limits; a file is rejected only when its
                        // length is strictly greater than the limit.
                        var maxSize = isVideo ? Photo.VideoMaxSizeBytes : Photo.MaxSizeBytes;
                        if (new FileInfo(photo).Length > maxSize) {
                            invalidPhotos.Add(InvalidItem.Create(photo, FileUploadErrorReason.FileTooLarge));
                            continue;
                        }

                        IMediaInfo mediaInfo;
                        if (isVideo) {
                            mediaInfo = VideoUtils.GetVideoInfo(photo);    
                        } else {
                            mediaInfo = this.imageService.GetImageInfo(photo);
                        }

                        // A null media info means the file could not be read as an image or video,
                        // so it counts as InvalidFile rather than a failure.
                        if (mediaInfo == null) {
                            invalidPhotos.Add(InvalidItem.Create(photo, FileUploadErrorReason.InvalidFile));
                            continue;
                        }

                        mediaInfo.RequestedGuid = guid;
                        
                        // Null means copying or thumbnail creation failed and partial files were
                        // already removed, so only the reason is recorded here.
                        var info = CopyAndCreateFileData(isVideo, guid, photo, mediaInfo);
                        if (info == null) {
                            invalidPhotos.Add(InvalidItem.Create(photo, FileUploadErrorReason.UnknownFailure));
                            continue;
                        }
                        
                        validatedMediaInfos.Add(info);
                    }
                    catch (Exception e) {
                        // An exception rejects only the current file; the loop goes on with the
                        // rest.
                        e.ReportAsError("Photo validation failed for upload");
                        invalidPhotos.Add(InvalidItem.Create(photo, FileUploadErrorReason.UnknownFailure));
                    }
                }

                // All photos are created in one edit; events are fired only after it returns, so
                // listeners see the finished objects.
                this.project.Edit(tx => {
                    foreach (var validatedMediaInfo in validatedMediaInfos) {

                        var newPhoto = this.project.CreatePhotoBase(tx, validatedMediaInfo.MediaInfo);

                        // Without a factory the new photo itself is cast to TPhotoModel, which
                        // throws InvalidCastException unless TPhotoModel matches the photo's
                        // runtime type.
                        var photoModel = createModelAndSetInfo != null
                            ? createModelAndSetInfo(tx, this.project, newPhoto)
                            : (TPhotoModel)(IPhotoGalleryItem)newPhoto;

                        ((PhotoResource)newPhoto.ThumbnailResource).MarkDeployed();
                        ((PhotoResource)newPhoto.Resource).MarkDeployed();

                        // Uploads read from the pending copies, so moving or deleting the user's
                        // source file no longer affects them.
                        newPhoto.SetPendingUploadPaths(validatedMediaInfo.PendingMediaPath, validatedMediaInfo.PendingThumbnailPath);
                        finishedPhotos.Add(photoModel);

                        // Tags apply only when exactly one path was selected, counted before
                        // validation: picking two files where one is rejected still adds no tags.
                        var singlePhotoAdded = selectedPhotos.Length == 1;
                        var tagsProvided = tags != null;
                        var containsTags = singlePhotoAdded && tagsProvided && !tags.IsEmpty;
                        
                        if (containsTags) {
                            // Create photo tags for each of the tags.
                            foreach(var tag in tags) {
                                PhotoTagsControlViewModel.AddPhotoTag(this.project, events, validatedMediaInfo.MediaInfo.RequestedGuid, tag.TagName, tag.IsCreate);
                            }
                        }
                    }
                });
                // One EntityCreated per added item, then one PhotosCreated for the whole batch
                // with a copy of the list.
                foreach (var photo in finishedPhotos) {
                    this.events?.EntityCreated.Fire((IProjectObject)photo, this.area);
                }

                this.events?.PhotosCreated.Fire(new PhotosCreatedEventArgs(finishedPhotos.ToList(), this.area, imageOrigin));

                // The result is set before rejections are handled, so callers get the added items
                // without waiting for dialogs.
                photoCompletionSource.SetResult(finishedPhotos);
                
                
                if (invalidPhotos.Count > 0) {
                    this.events?.Dialogs.UploadPhotos.Rejected.Fire(area, invalidPhotos);
                    
                    // Rejections are grouped by reason and shown in the order too large, invalid,
                    // unknown, each dialog awaited before the next.
                    RxApp.MainThreadScheduler.InvokeAsync(async () => {
                        var tooLarge = invalidPhotos.Where(x=>x.Reason == FileUploadErrorReason.FileTooLarge).Select(x=>Path.GetFileName(x.Item)).ToArray();
                        var invalid = invalidPhotos.Where(x => x.Reason == FileUploadErrorReason.InvalidFile).Select(x=>Path.GetFileName(x.Item)).ToArray();
                        var unknown = invalidPhotos.Where(x=>x.Reason == FileUploadErrorReason.UnknownFailure).Select(x=>Path.GetFileName(x.Item)).ToArray();
                        
                        if (tooLarge.Any() && this.errorMediaTooLarge != null) {
                            await this.errorMediaTooLarge(tooLarge);
                        }
                        if (invalid.Any() && this.errorPhotosInvalid != null) {
                            await this.errorPhotosInvalid(invalid);
                        }
                        if (unknown.Any() && this.errorPhotosFailure != null) {
                            await this.errorPhotosFailure(unknown);
                        }
                    });
                }
            }).ContinueWith(t => {
                // Propagates an exception thrown anywhere in the background work; TrySetException
                // is used because the result may already have been set.
                if (t.IsFaulted) {
                    photoCompletionSource.TrySetException(t.Exception.InnerExceptions);
                }
            });

            return photoCompletionSource.Task;
        }

        /// <summary>
        /// Copies the source into project storage under a guid-named path, builds a thumbnail, then
        /// copies both into the pending directory; it returns the pending paths, or null after
        /// deleting whatever it had created.
        /// </summary>
        private ValidatedMediaInfo CopyAndCreateFileData(bool isVideo, string guid, string selectedMediaPath, IMediaInfo mediaInfo) {
            var pendingMediaPath = isVideo ?
                Configuration.GetMp4Path(project.Uid, guid) :
                Configuration.GetPhotoPath(project.Uid, guid);

            // The thumbnail path is the same for images and videos; only the media path differs by
            // type.
            var pendingThumbnailPath = Configuration.GetPhotoThumbnailPath(project.Uid, guid);

            string mediaUploadPath = null;
            string thumbUploadPath = null;
            try {
                var dir = Path.GetDirectoryName(pendingMediaPath);
                // CreateDirectory does nothing if the folder exists; File.Copy does not overwrite,
                // so it relies on the fresh guid making the target new.
                Directory.CreateDirectory(dir);
                File.Copy(selectedMediaPath, pendingMediaPath);

                if (isVideo) {
                    VideoUtils.CreateAndSaveVideoThumbnail(pendingMediaPath, pendingThumbnailPath, DordeTor.Utils.Constants.ThumbnailSize);
                }
                else {
                    // The cast requires the image service to have returned an ImageInfo for this
                    // image.
                    this.imageService.CreateThumbnail((ImageInfo) mediaInfo, pendingThumbnailPath, DordeTor.Utils.Constants.ThumbnailSize, ImageFormat.Jpg);
                }

                // Must use Upload paths that are safe for the user to move off the local file directory
                // Using Pending paths solves a race condition related to the Downloader.
                // prior to the pending directory, when you selected a photo and took it out of the
                // accessible directory the photos deploy could be killed and the upload would fail
                if (!LibraryIoHelpers.TryCopyFileToPending(pendingMediaPath, out mediaUploadPath)) {
                    throw new Exception("Could not copy file to pending directory");
                }

                if (!LibraryIoHelpers.TryCopyFileToPending(pendingThumbnailPath, out thumbUploadPath)) {
                    throw new Exception("Could not copy file to pending directory");
                }
            }
            catch (Exception e) {
                // Each upload path is non-null only after its copy call has assigned it, so
                // cleanup removes just the files this call produced.
                e.ReportAsWarning("Failed to copy Video or Image or create thumbnail");
                
                if (pendingMediaPath != null) {
                    IoHelpers.SafeDeleteFile(pendingMediaPath, true);        
                }

                if (pendingThumbnailPath != null) {
                    IoHelpers.SafeDeleteFile(pendingThumbnailPath, true);        
                }

                if (mediaUploadPath != null) {
                    IoHelpers.SafeDeleteFile(mediaUploadPath, true);        
                }

                if (thumbUploadPath != null) {
                    IoHelpers.SafeDeleteFile(thumbUploadPath, true);        
                }
                
                // The caller turns null into an UnknownFailure rejection.
                return null;
            }

            return new ValidatedMediaInfo(mediaInfo, mediaUploadPath, thumbUploadPath);
        }
        
        private PhotoAddingType GetPhotoAddingTypeFromExtension(string filepath) {
            // Lowercasing makes the match case-insensitive; only .mp4, .jpg, .jpeg and .png are
            // accepted, and a path with no extension yields "" and is Invalid.
            var extension = Path.GetExtension(filepath).ToLower();
            switch (extension) {
                case ".mp4":
                    return PhotoAddingType.Video;
                case ".jpg":
                    return PhotoAddingType.Image;
                case ".jpeg":
                    return PhotoAddingType.Image;
                case ".png":
                    return PhotoAddingType.Image;
            }

            return PhotoAddingType.Invalid;
        }

    }
}
