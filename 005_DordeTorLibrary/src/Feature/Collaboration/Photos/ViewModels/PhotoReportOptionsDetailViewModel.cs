/*
 * Sets up and runs a photo PDF report export in one of two modes, chosen by the constructor used:
 * a gallery report over a list of photos, or an annotation report over the photo annotations of
 * one sheet. CreateExport builds the matching wire parameter object, which fires an event on
 * application.Events before mapping, and sends it through dordetorApi.CreateStaplePack. Completion
 * polling goes to StaplePackHelper. DownloadFile then asks for a path, downloads the finished file
 * to a temp file and moves it there. application and dordetorApi default to null but are used
 * without checks on these paths, so callers must supply them.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    using Photos = DordeTor.Library.DataModels.Annotations.Photos;
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// All fields are readonly and set in the constructors, so each instance describes one fixed
    /// report, and changing an option means building a new instance.
    /// </summary>
    public class PhotoReportOptionsDetailViewModel : IStaplePackType, IDisposable
    {
        private readonly Project project;
        private readonly IApplication application;
        private readonly ImmutableList<IPhotoBase> photos;
        private readonly IDordeTorApi dordetorApi;
        private readonly string title;
        private readonly string description;
        private readonly PhotoExportSortOrder sortOrder;
        private readonly PageSize pageSize;
        private readonly int photosPerRow;
        private readonly bool exportIncludeTitle;
        private readonly bool exportIncludeAddedOn;
        private readonly bool exportIncludeAddedBy;
        private readonly bool exportIncludeGPS;
        private readonly string[] emails;
        private readonly ImmutableList<GalleryFilterType> currentFilters;
        /// <summary>
        /// Non-null only when built through the annotation overload, and its presence alone selects
        /// the report mode.
        /// </summary>
        private readonly ImmutableList<Photos> photoAnnotations;
        private readonly string sheetUid;

        private bool IsAnnotationReport => photoAnnotations != null;

        public StaplePackFileTypes ExportType { get; }

        // This overload is for Photo Annotation reports.
        public PhotoReportOptionsDetailViewModel(
            Project project,
            ImmutableList<Photos> photoAnnotations,
            string sheetUid,
            string title,
            string description,
            PhotoExportSortOrder sortOrder,
            PageSize pageSize,
            int photosPerRow,
            bool exportIncludeTitle,
            bool exportIncludeAddedOn,
            bool exportIncludeAddedBy,
            bool exportIncludeGPS,
            string emailTo,
            ImmutableList<GalleryFilterType> currentFilters,
            IApplication application = null,
            IDordeTorApi dordetorApi = null) : this(
            project,
            photos: null,
            title,
            description,
            sortOrder,
            pageSize,
            photosPerRow,
            exportIncludeTitle,
            exportIncludeAddedOn,
            exportIncludeAddedBy,
            exportIncludeGPS,
            emailTo,
            currentFilters,
            application,
            dordetorApi)
        {
            // Chains to the gallery constructor with photos null, so gallery-only members must
            // check IsAnnotationReport before reading photos.
            this.photoAnnotations = photoAnnotations ?? throw new ArgumentException("photoAnnotations is null");
            // sheetUid ends up in WirePhotoAnnotationFilters.SheetUid, so an annotation report
            // always names its sheet.
            this.sheetUid = sheetUid ?? throw new ArgumentException("sheetUid is null");
        }

        public PhotoReportOptionsDetailViewModel(
            Project project,
            ImmutableList<IPhotoBase> photos,
            string title,
            string description,
            PhotoExportSortOrder sortOrder,
            PageSize pageSize,
            int photosPerRow,
            bool exportIncludeTitle,
            bool exportIncludeAddedOn,
            bool exportIncludeAddedBy,
            bool exportIncludeGPS,
            string emailTo,
            ImmutableList<GalleryFilterType> currentFilters,
            IApplication application = null,
            IDordeTorApi dordetorApi = null)
        {
            this.project = project;
            this.application = application;
            this.dordetorApi = dordetorApi;
            this.currentFilters = currentFilters;
            this.photos = photos;
            this.title = title;
            this.description = description;
            this.sortOrder = sortOrder;
            this.pageSize = pageSize;
            this.photosPerRow = photosPerRow;
            this.exportIncludeTitle = exportIncludeTitle;
            this.exportIncludeAddedOn = exportIncludeAddedOn;
            this.exportIncludeAddedBy = exportIncludeAddedBy;
            this.exportIncludeGPS = exportIncludeGPS;
            // Recipients may be separated by commas, semicolons or spaces. Example: "alpha; beta"
            // splits into "alpha", "" and "beta", and the empty piece is dropped, leaving two
            // entries. A null or empty emailTo gives an empty array, so emails.Length is 0.
            this.emails = string.IsNullOrEmpty(emailTo) ? new string[0] : emailTo.Split(',', ';', ' ').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
        }

        private WirePhotoAnnotationReportParameters CreatePhotoAnnotationsStaplePackData()
        {
            // Annotations whose Items is null count as zero. Example: item counts of 3, null and 2
            // give 5.
            var totalNumberOfAnnotationsPhotos = photoAnnotations.Sum(x => x.Items?.Count ?? 0);
            
            // The event fires before mapping, so it is raised even if the mapping below throws.
            application.Events.PhotoSheetReportNew.Fire(new NewPhotoReportEventArgs(totalNumberOfAnnotationsPhotos,
                photoAnnotations.Count, emails.Length, null));

            // Each annotation is mapped with the project passed in as context for the wire
            // conversion.
            var wirePhotoAnnotationsToExport = photoAnnotations
                .Select(x => WireProtocol.Mappers.WireMapper.Map<Photos, WireProtocol.AnnotationWires.WirePhotoAnnotationForReportGeneration>(x, project))
                .ToArray();
            
            var wirePhotoAnnotationFilters = new WirePhotoAnnotationFilters()
            {
                SheetUid = sheetUid,
                Annotations = wirePhotoAnnotationsToExport
            };

            // Built in the same way as in CreatePhotoStaplePackData, so both report kinds honour
            // the same layout and inclusion options.
            var wirePhotoReportCustomization = new WirePhotoReportCustomizations()
            {
                PageSize = pageSize,
                PhotosPerRow = photosPerRow,
                PhotosSortOrder = sortOrder.ToEnumMemberString(),
                IncPhotoTitle = exportIncludeTitle,
                IncPhotoAddedBy = exportIncludeAddedBy,
                IncPhotoAddedOn = exportIncludeAddedOn,
                IncPhotoGPSLoc = exportIncludeGPS
            };
            return new WirePhotoAnnotationReportParameters
            {
                Title = title,
                Description = description,
                PhotoAnnotationFilters = wirePhotoAnnotationFilters,
                UtcOffsetMinutes = (int) TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes,
                Customizations = wirePhotoReportCustomization,
                EmailTo = emails
            };
        }

        private WirePhotoReportParameters CreatePhotoStaplePackData()
        {
            // Gallery reports have no annotations, so the second count is 0. The active filters
            // are copied into a list for the event.
            application.Events.PhotoGalleryReportNew.Fire(new NewPhotoReportEventArgs(photos.Count, 0,
                emails.Length, currentFilters.ToList()));
            
            // Only the photo Uids are sent, not the photo data.
            var wirePhotoFilters = new WirePhotoFilters
            {
                Uids = photos.Select(x => x.Uid).ToArray()
            };

            var wirePhotoReportCustomization = new WirePhotoReportCustomizations()
            {
                PageSize = pageSize,
                PhotosPerRow = photosPerRow,
                PhotosSortOrder = sortOrder.ToEnumMemberString(),
                IncPhotoTitle = exportIncludeTitle,
                IncPhotoAddedBy = exportIncludeAddedBy,
                IncPhotoAddedOn = exportIncludeAddedOn,
                IncPhotoGPSLoc = exportIncludeGPS
            };
            return new WirePhotoReportParameters
            {
                Title = title,
                Description = description,
                PhotoFilters = wirePhotoFilters,
                UtcOffsetMinutes = (int) TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalMinutes,
                Customizations = wirePhotoReportCustomization,
                EmailTo = emails
            };
        }

        /// <summary>
        /// The returned IExport is what GetApiPollingDisposable and DownloadFile later receive.
        /// </summary>
        public async Task<IExport> CreateExport(string projectUid)
        {
            if (IsAnnotationReport)
            {
                return await dordetorApi.CreateStaplePack(projectUid, CreatePhotoAnnotationsStaplePackData());
            }
            else
            {
                return await dordetorApi.CreateStaplePack(projectUid, CreatePhotoStaplePackData());
            }
        }

        public bool ShowCreateAnotherButton => false;

        public string DownloadItemButtonTitle => Resources.DownloadPdf;

        // This method prepares a text list of photos that will be included in the report.
        public string ItemsDescription => IsAnnotationReport
            ? "photos: " + photoAnnotations.Sum(x => x.Items?.Count ?? 0)
            : "photos: " + string.Join(", ", photos.Select(x => x.Uid));

        /// <summary>
        /// Exceptions from the dialog, the download or the move are all caught below, logged and
        /// reported through showToast, so nothing propagates to the caller.
        /// </summary>
        public async Task DownloadFile(IExport file, Action<string> showToast, Action<string,string> showFileDownloadedToast, DialogList.SaveFileDialog saveFileDialog)
        {
            try
            {
                // The "g" date format can contain characters such as '/' and ':' that are not
                // allowed in file names, which is why the name goes through SanitizeFileName.
                var proposedFileName = Configuration.SanitizeFileName(
                    string.Format(Resources.DefaultPhotoReportPdfFileName, DateTime.Now.ToString("g")), "_");
                // Only an explicit true continues, and any other result skips the download without
                // a message.
                var confirm = saveFileDialog(Resources.SavePdfFileDialogTitle, proposedFileName, Utils.FileExtension.Pdf, out var filename);
                if (confirm == true)
                {
                    if (IsAnnotationReport)
                    {
                        var photoCount = photoAnnotations.Sum(x => x.Items?.Count ?? 0);
                        
                        // The recipient count is passed as 0 because a download involves no email
                        // recipients.
                        application.Events.PhotoSheetReportDownloaded.Fire(new NewPhotoReportEventArgs(photoCount, photoAnnotations.Count, 0, null));
                    }
                    else
                    {
                        application.Events.PhotoGalleryReportDownloaded.Fire(photos.Count);
                    }

                    // Downloading to a temp file first means the chosen path receives a file only
                    // after the download completes, because a failed download throws before the
                    // move.
                    string tempFile = Sync.FileManager.GenerateTempFileName(".pdf");
                    await Sync.FileManager.DownloadFileAsync(file.FileUrl, tempFile);

                    IoHelpers.Move(tempFile, filename);

                    showFileDownloadedToast(Resources.ToastFileDownloaded, filename);
                }
            }
            catch (Exception e)
            {
                // The exception is logged and the user sees only a generic failure toast.
                Logger.LogError("Photo Report PDF failed to save to disk", e);
                showToast(Resources.ToastPdfFailedToSave);
            }
        }

        /// <summary>
        /// Polling needs dordetorApi as well, so it must be non-null here too.
        /// </summary>
        public IDisposable GetApiPollingDisposable(IExport export, TaskCompletionSource<(ProgressState, IExport)> completionSource, string projectUid)
        {
            return StaplePackHelper.GetLegacyStaplePackPollingDisposable(export, completionSource, dordetorApi, projectUid);
        }

        /// <summary>
        /// Nothing to release, since this class holds no subscriptions or other disposables.
        /// </summary>
        public void Dispose()
        {
            // nop
        }

        /// <summary>
        /// Photo reports have no shareable link, so copying a link does nothing.
        /// </summary>
        public void OnCopyLink(string stapleId)
        {
            // nop
        }
    }
}
