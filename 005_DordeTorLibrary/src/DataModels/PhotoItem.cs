/*
 * Wraps a Photo as a project item for photo galleries, passing its fields through null-safely, so
 * a missing photo gives null, false, DateTime.MinValue or NotRequired. Permission and reference
 * flags default to false and can change only through overrides. PhotoTagModel holds an immutable
 * photo tag.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Library.Network;
using DordeTor.Utils;
using SexyInject;
using SexyProxy;
using Splat;

namespace DordeTor.Library.DataModels
{
    [Proxy]
    public class PhotoItem : ProjectItemObject, IPhotoGalleryItem
    {
        public IPhotoBase PhotoBase => Photo;
        
        public virtual Photo Photo { get; set; }
        /// <summary>
        /// These getter-only flags are fixed at false, so only a subclass override can allow
        /// actions.
        /// </summary>
        public virtual bool IsEditAllowed { get; } = false;
        public virtual bool IsShareAllowed { get; } = false;
        public virtual bool IsRotateAllowed { get; } = false;
        public virtual bool IsMarkupAllowed { get; } = false;
        public virtual string ItemTypeName { get; }
        
        /// <summary>
        /// Returns the same Photo as PhotoBase, so the base class and gallery code see one object.
        /// </summary>
        public override BaseObject Item => Photo;

        public string ImagePath => Photo?.ImagePath;

        public string ThumbnailPath => Photo?.ThumbnailPath;

        public string Title => Photo?.Title;

        public string CreatedByName => Photo?.CreatedByName;

        public virtual DateTime? TakenOnDate => Photo?.TakenOnDate;

        /// <summary>
        /// Non-nullable, so a null Photo or null date falls back to DateTime.MinValue.
        /// </summary>
        public virtual DateTime UserCreatedDate => Photo?.UserCreatedDate ?? DateTime.MinValue;

        public virtual string CreationDateString => Photo?.CreationDateString;

        public bool Is360 => Photo?.Is360 ?? false;

        public bool IsVideo => Photo?.IsVideo ?? false;

        public DownloadStatus DownloadStatus => Photo?.DownloadStatus ?? DownloadStatus.NotRequired;

        public virtual bool HasFormReference { get; } = false;

        public virtual bool HasIssueReference { get; } = false;

        public virtual bool HasSheetReference { get; } = false;
        public PhotoItem(Project project) : base(project)
        {
        }
    }
    
    public class PhotoTagModel: IPhotoTagModel
    {
        public string TagName { get; }

        public string PhotoUid { get; }
        
        public PhotoTagType Type { get; }

        /// <summary>
        /// Values are stored once without null checks and never change afterward.
        /// </summary>
        public PhotoTagModel(string photoUid, string tagName, PhotoTagType type)
        {
            PhotoUid = photoUid;
            TagName = tagName;
            Type = type;
        }
    }
}
