/*
 * Adapts a Document attachment to the photo-gallery item contract so that attachments can be
 * listed with photos. Most gallery fields are read straight from the wrapped Document. Photo-only
 * fields are fixed: there is no photo base and no taken-on date, and editing and sharing are off.
 * The 360-degree check reads the image file lazily, once, and both rotation and markup are
 * switched off for 360 images.
 */
using System;
using System.IO;
using DordeTor.Library.Network;
using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils.Exif;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Feature.Records.Documents
{
    public class AttachmentImage : IPhotoGalleryItem
    {
        #region Properties
        public IPhotoBase PhotoBase => null;

        public Document Attachment { get; }

        public bool Is360 => is360.Value;

        public string Uid => Attachment.Uid;

        public Project Project => Attachment.Project;
        #endregion

        #region Constructors

        /// <summary>
        /// Evaluated on the first read of Is360 and then cached for the life of this object. If the
        /// file was missing at that first read, a file that appears on disk later still reports
        /// false.
        /// </summary>
        private Lazy<bool> is360;

        public AttachmentImage(Document attachment)
        {
            Attachment = attachment;
            is360 = new Lazy<bool>(() =>
            {
                // File existence is checked first, so EXIF data is read only from a file that is
                // present; a missing file counts as not 360.
                return File.Exists(attachment.Path) && ImageExifData.Is360Photo(attachment.Path);
            });
        }
        #endregion

        #region Implementations
        public string ThumbnailPath => ((IReferenceTarget)Attachment).ThumbnailPath;

        public string ImagePath => Attachment.Path;

        public string Title => ((IReferenceTarget)Attachment).Title.NullIfEmpty() ?? DordeTor.Localization.Resources.UnnamedDocument;

        public string CreatedByName => Attachment.CreatedByName;

        public DateTime? TakenOnDate => null;

        public DateTime UserCreatedDate => Attachment.CreatedDate;

        public bool IsEditAllowed => false;

        public bool IsShareAllowed => false;

        public bool IsRotateAllowed => !Is360;

        /// <summary>
        /// Compared without the dot, as FileExtension has the leading dot removed.
        /// </summary>
        public bool IsVideo => Attachment.FileExtension == "mp4";

        /// <summary>
        /// A null Project yields false, so markup needs both a non-360 image and the
        /// create-attachments permission on the project.
        /// </summary>
        public bool IsMarkupAllowed => !Is360 && (Project?.IsActionAllowed(PermissionType.AttachmentsCreate) ?? false);

        public string CreationDateString => string.Format(DordeTor.Localization.Resources.PhotoAddedOnDateFormat, CreatedByName, UserCreatedDate.ToSimpleDateAndTimeFormat());

        public string ItemTypeName => DordeTor.Localization.Resources.MarkupItemDocumentName;

        public DownloadStatus DownloadStatus => Attachment.Resource.DownloadStatus;

        public bool HasFormReference { get; }

        public bool HasIssueReference { get; }

        public bool HasSheetReference { get; }

        #endregion
    }
}
