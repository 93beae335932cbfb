/*
 * Models a project photo, 360 photosphere or video as a project object whose attributed properties
 * are stored in the database and sent on the wire. It also serves as a gallery item, a reference
 * target and a report source. Media files are reached through lazily created resources, whose
 * local paths come from the project uid and the photo uid. Links to annotations and punches drive
 * the derived Type and HistorySet, and are removed in the same transaction when the photo is
 * removed. The static Sync pulls photo pages from the server by token and executes each page
 * before requesting the next.
 */
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Reports;
using DordeTor.Library.Resources;
using DordeTor.Library.Services;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;
using DordeTor.Localization;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ModelProject = DordeTor.Library.DataModels.Project;
using ModelSheet = DordeTor.Library.DataModels.Sheet;
using DordeTor.Library.Sync;
using DordeTor.Library.Network;
using System.Threading.Tasks;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbPhoto))]
    public class Photo : ProjectObject,
        IPhotoBase,
        IPhotoGalleryItem,
        IReferenceTarget,
        IDeletablePhotoGalleryItem,
        IReportableObject<PhotoReportData>
    {
        /// <summary>
        /// Equals 20 × 1024 × 1024 bytes; the video limit below is 1024 × 1024 × 1024 bytes.
        /// </summary>
        public const long MaxSizeBytes = 20971520L;
        public const long VideoMaxSizeBytes = 1073741824L;

        private string title;

        public IPhotoBase PhotoBase => this;

        [ObsoleteAttribute("CreatedDate is deprecated. It is only here to allow UpdateTasks to not crash during the transition away from it. It will always return null.")]
        [DbProperty("CreatedDate"), WireProperty("CreatedDate")]
        public DateTime? CreatedDate { get => null; set { } }

        [DbProperty("TakenOnDate"), WireProperty("TakenOnDate")]
        public DateTime? TakenOnDate { get; set; }
        [WireProperty("UserCreatedDate"), DbProperty("UserCreatedDate")]
        public DateTime UserCreatedDate { get; set; }
        [DbProperty("Title"), WireProperty("Title")]
        public string Title
        {
            get => title;
            // A null or empty title is replaced by a generated unique one built from the current
            // ImageType and TakenOnDate (falling back to UserCreatedDate), so assign those first;
            // Project must already be set. Passing this photo's Uid leaves its own old title out
            // of the clash check.
            set
            {
                string oldTitle = title;
                if (string.IsNullOrEmpty(value))
                {
                    title = GetUniquePhotoTitle(Project.Photos.OfType<IPhotoBase>(), TakenOnDate ?? UserCreatedDate, Is360, IsVideo, Uid);
                }
                else
                {
                    title = value;
                }
                NotifyPropertyChanged(nameof(Title), oldTitle, title);
            }
        }
        [DbProperty("CreatedBy"), WireProperty("CreatedBy")]
        public string CreatedByEmail { get; set; }
        [DbProperty("Size"), WireProperty("Size")]
        public long Size { get; set; }
        [WireProperty("Width"), DbProperty("Width")]
        public int Width { get; set; }
        [DbProperty("Height"), WireProperty("Height")]
        public int Height { get; set; }
        [DbProperty("Description"), WireProperty("Description")]
        public string Description { get; set; }
        [DbProperty("Latitude"), WireProperty("Latitude")]
        public double? Latitude { get; set; }
        [WireProperty("Longitude"), DbProperty("Longitude")]
        public double? Longitude { get; set; }
        /// <summary>
        /// The DB column FileUrl and the wire key File both map to this property.
        /// </summary>
        [DbProperty("FileUrl"), WireProperty("File")]
        public string Url { get; set; }
        [DbProperty("ThumbnailUrl"), WireProperty("Thumbnail")]
        public string ThumbnailUrl { get; set; }

        /// <summary>
        /// Not stored in the database and carrying no wire attribute, it lives only in memory on
        /// this instance.
        /// </summary>
        [DbUnpersisted]
        public bool FileVerifiedToExist { get; set; }

        /// <summary>
        /// Link objects to annotations and punches; these drive Type, HistorySet and the cleanup in
        /// OnRemoved.
        /// </summary>
        public List<AnnotationPhoto> AnnotationPhotos { get; set; }
        public List<PunchPhoto> PunchPhotos { get; set; }

        /// <summary>
        /// Each lambda runs on the first access of Resource or ThumbnailResource, so the URL and
        /// path passed in are those current at that moment, not at construction; Lazy then keeps
        /// that first instance.
        /// </summary>
        private System.Lazy<PhotoResource> resource;
        private System.Lazy<PhotoResource> thumbnailResource;

        public Photo(ModelProject project) : base(project)
        {
            resource = new System.Lazy<PhotoResource>(() => new PhotoResource(
                ResourceType.Photo,
                this,
                Url,
                ImagePath));
            thumbnailResource = new System.Lazy<PhotoResource>(() => new PhotoResource(
                ResourceType.PhotoThumbnail,
                this,
                ThumbnailUrl,
                ThumbnailPath));

            AnnotationPhotos = new List<AnnotationPhoto>();
            PunchPhotos = new List<PunchPhoto>();
        }

        [DbProperty("ImageType"), WireProperty("ImageType")]
        public ImageType ImageType
        {
            get => imageType;
            // The only change notification raised here is for Is360, with its before and after
            // values computed around the assignment.
            set
            {
                bool oldIs360 = Is360;
                imageType = value;
                bool newIs360 = Is360;
                NotifyPropertyChanged(nameof(Is360), oldIs360, newIs360);
            }
        }

        public bool Is360 => ImageType == ImageType.Photosphere;
        public bool IsVideo => ImageType == ImageType.Video;
        public IResource Resource => resource.Value;
        public IResource ThumbnailResource => thumbnailResource.Value;
        public string ThumbnailPath => Configuration.GetPhotoThumbnailPath(Project.Uid, Uid);
        /// <summary>
        /// Videos use an mp4 path and other kinds use the photo path; both are keyed by project uid
        /// and photo uid.
        /// </summary>
        public string ImagePath => IsVideo ? Configuration.GetMp4Path(Project.Uid, Uid) : Configuration.GetPhotoPath(Project.Uid, Uid);
        /// <summary>
        /// A video uses its thumbnail path here, so reports get an image file rather than the mp4.
        /// </summary>
        public string ReportImagePath => IsVideo ? ThumbnailPath : ImagePath;
        public string CreatedByName => Project.GetDisplayNameByEmail(CreatedByEmail);
        public bool IsEditAllowed => this.IsActionAllowed(PhotoActions.Edit);
        public bool IsShareAllowed => false;
        /// <summary>
        /// Rotation and markup are offered only for flat photos, not for videos or photospheres.
        /// </summary>
        public bool IsRotateAllowed => !IsVideo && !Is360;
        public bool IsMarkupAllowed => !IsVideo && !Is360;

        /// <summary>
        /// A known capture date takes priority over the date the photo was added, and the format
        /// string changes to match.
        /// </summary>
        public string CreationDateString => TakenOnDate == null
            ? string.Format(DordeTor.Localization.Resources.PhotoAddedOnDateFormat, CreatedByName, UserCreatedDate.ToSimpleDateAndTimeFormat())
            : string.Format(DordeTor.Localization.Resources.PhotoCaptureDateFormat, CreatedByName, TakenOnDate.Value.ToSimpleDateAndTimeFormat());

        string IPhotoGalleryItem.Title => Title;
        public string ItemTypeName => DordeTor.Localization.Resources.MarkupItemPhotoName;
        public DownloadStatus DownloadStatus => Resource.DownloadStatus;

        public bool HasFormReference => false;

        public bool HasIssueReference => false;

        public bool HasSheetReference => false;

        string IReferenceTarget.Title => Title;

        string IReferenceTarget.ThumbnailPath => ((IPhotoGalleryItem)this).ThumbnailPath;

        string IReferenceTarget.ThumbnailUrl => ThumbnailUrl;

        ReferenceType IReferenceTarget.ReferenceType => ReferenceType.Photo;

        string IReferenceTarget.ReferenceTargetUid => Uid;

        DordeTor.Utils.DocumentType IReferenceTarget.TargetDocumentType => DordeTor.Utils.DocumentType.Image;

        private ImageType imageType;
        /// <summary>
        /// Builds the base title as the timestamp "yyyyMMdd_HHmmss_" plus a suffix: the video
        /// appendage for videos, otherwise "360" (photospheres only) followed by the photo
        /// appendage. If the base is free it is returned; if base and "base (1)" are both taken,
        /// the loop returns "base (2)". A non-null photoUid leaves that photo out of the clash set;
        /// null includes every photo.
        /// </summary>
        public static string GetUniquePhotoTitle(IEnumerable<IPhotoBase> projectPhotos, DateTime takenTime, bool is360 = false, bool isVideo = false, string photoUid = null)
        {
            string baseTitle = takenTime.ToString("yyyyMMdd_HHmmss_");
            baseTitle += isVideo ? DordeTor.Localization.Resources.VideoCapturedTitleAppendage : (is360 ? "360" : "") + DordeTor.Localization.Resources.PhotoCapturedTitleAppendage;

            int duplicateCount = 1;
            var currentTitles = new HashSet<string>(
                projectPhotos.
                    Where(x => photoUid == null || x.Uid != photoUid).
                    Select(x => x.Title));

            string testTitle = baseTitle;

            // Terminates because the set is finite; matching is case-sensitive under the default
            // string comparer.
            while (currentTitles.Contains(testTitle))
            {
                testTitle = $"{baseTitle} ({duplicateCount})";
                duplicateCount++;
            }

            return testTitle;
        }

        /// <summary>
        /// Appends "_" plus the markup appendage only when it is not already there, so repeated
        /// edits add it once. A null title throws NullReferenceException.
        /// </summary>
        public static string GetPhotoEditedTitle(string currentTitle)
        {
            if (!currentTitle.EndsWith("_" + DordeTor.Localization.Resources.MarkupDefaultTitleAppendage))
            {
                currentTitle = currentTitle + "_" + DordeTor.Localization.Resources.MarkupDefaultTitleAppendage;
            }

            return currentTitle;
        }

        /// <summary>
        /// Taken from the sheet of the first annotation link, or else from the sheet of the first
        /// punch's active stamp; null when neither yields one.
        /// </summary>
        public HistorySet HistorySet => AnnotationPhotos.FirstOrDefault()?.Annotation.Sheet.HistorySet
                ?? PunchPhotos.FirstOrDefault()?.Punch.ActiveStamp?.Sheet.HistorySet;

        [DbProperty("FieldReportType"), WireProperty("FieldReportType")] public PhotoType FieldReportType { get; set; }

        /// <summary>
        /// An explicit FieldReportType other than None or Other wins. Otherwise the type is
        /// inferred: Annotation if any annotation link exists, else Task if any punch link exists,
        /// else Other.
        /// </summary>
        public PhotoType Type
        {
            get
            {
                if (FieldReportType == PhotoType.None || FieldReportType == PhotoType.Other)
                {
                    if (AnnotationPhotos.FirstOrDefault() != null)
                    {
                        return PhotoType.Annotation;
                    }
                    else if (PunchPhotos.FirstOrDefault() != null)
                    {
                        return PhotoType.Task;
                    }
                    else
                    {
                        return PhotoType.Other;
                    }
                }

                return FieldReportType;
            }
        }

        /// <summary>
        /// Runs the base removal first, then detaches every annotation link from its annotation's
        /// Items and every punch link from its punch's Photos, all within the same transaction.
        /// </summary>
        protected override void OnRemoved(IChangeTrackingTransaction tx)
        {
            base.OnRemoved(tx);

            // The lists are copied to arrays first, so the loops do not walk lists that the
            // removals may change.
            var checkedOutAnnotations = AnnotationPhotos.ToArray();
            var checkedOutPunches = PunchPhotos.ToArray();

            foreach (var ap in checkedOutAnnotations)
            {
                tx.Remove(ap.Annotation, (Annotations.Photos x) => x.Items, ap);
            }

            foreach (var cp in checkedOutPunches)
            {
                tx.Remove(cp.Punch, (Punch x) => x.Photos, cp);
            }
        }

        /// <summary>
        /// Starts from the project's stored photo sync token. Each round fetches one page, blocking
        /// on the pool with the context's cancellation token. It then lets the mapper visit the
        /// page and executes the changer before the next request, so pages are applied in order.
        /// The loop ends when the server reports no more data, or when cancellation is requested
        /// before a new request.
        /// </summary>
        public static void Sync(SyncDownloadContext context, Database.Changers.DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            TokenDownloadSyncState syncState = new TokenDownloadSyncState()
            {
                Token = context.Project.PhotoSyncToken,
            };

            while (!syncState.IsComplete && !context.CancellationToken.IsCancellationRequested)
            {
                WirePhotoSyncResponse syncResponse =
                    context.Api.SyncPhotos(context.Project.Uid, syncState.Token).RunSyncOnPool<WirePhotoSyncResponse>(context.CancellationToken);

                syncResponse.Accept(mapper);

                changer.Execute(true);

                syncState.IsComplete = !syncResponse.MoreData;
                syncState.Token = syncResponse.NextSyncToken;
            }
        }

        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            return new PhotoGenerator();
        }

        /// <summary>
        /// The cast requires the PhotoGenerator made by GetObjectGenerator; any other generator
        /// type throws InvalidCastException. Media are handed over as local file paths derived from
        /// the uids, not as URLs.
        /// </summary>
        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            base.OnCopy(generator);

            var g = (PhotoGenerator)generator;
            g.TakenOnDate = TakenOnDate;
            g.UserCreatedDate = UserCreatedDate;
            g.CreatedByEmail = CreatedByEmail;
            g.Title = Title;
            g.Size = Size;
            g.Width = Width;
            g.Height = Height;
            g.ImageType = ImageType;
            g.Description = Description;
            g.Latitude = Latitude;
            g.Longitude = Longitude;
            g.FilePath = ImagePath;
            g.ThumbnailFilePath = ThumbnailPath;
        }

        /// <summary>
        /// Uses ReportImagePath so a video appears as its thumbnail, and uses UserCreatedDate as
        /// the created date even when a capture date exists.
        /// </summary>
        public PhotoReportData ToReportData(ReportDataContext context)
        {
            return new PhotoReportData
            {
                IssuePhoto = new ReportPhoto(ReportImagePath, context.ImageService),
                Title = Title,
                CreatedDate = UserCreatedDate,
                CreatedByName = CreatedByName,
            };
        }

        public bool IsDeleteAllowed => this.IsActionAllowed(PhotoActions.Delete);

        /// <summary>
        /// Removes the photo from the project's Photos collection and deletes it within the same
        /// transaction.
        /// </summary>
        public void Delete(ChangeTrackingTransaction tx)
        {
            tx.Remove(Project, (Project x) => x.Photos, this);
            tx.Delete(this);
        }

        public string PendingMediaPath { get; private set; }

        public string PendingThumbnailPath { get; private set; }

        public bool IsPendingPathSet { get; private set; }

        /// <summary>
        /// Both paths must be non-empty; otherwise ArgumentException is thrown before any property
        /// changes, so a failed call leaves the earlier pending state intact.
        /// </summary>
        public void SetPendingUploadPaths(string pendingMediaPath, string pendingThumbnailPath)
        {
            if (string.IsNullOrEmpty(pendingMediaPath) || string.IsNullOrEmpty(pendingThumbnailPath))
            {
                throw new ArgumentException("pendingMediaPath and pendingThumbnailPath must not be empty");
            }

            PendingMediaPath = pendingMediaPath;
            PendingThumbnailPath = pendingThumbnailPath;
            IsPendingPathSet = true;
        }

        /// <summary>
        /// Resets the flag and both paths together, undoing SetPendingUploadPaths.
        /// </summary>
        public void ClearPendingUploadPaths()
        {
            IsPendingPathSet = false;
            PendingMediaPath = null;
            PendingThumbnailPath = null;
        }
    }
}
