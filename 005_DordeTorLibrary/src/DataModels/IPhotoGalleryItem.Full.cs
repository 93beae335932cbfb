/*
 * Read-only view of a photo or video shown in a gallery: its project, paths, title, author, dates,
 * permission flags, media kind, download state and which references it has.
 */
using DordeTor.Foundation.Models;
using DordeTor.Library.Network;
using System;

namespace DordeTor.Library.DataModels
{
    public interface IPhotoGalleryItem
    {
        Project Project { get; }

        string Uid { get; }
        
        IPhotoBase PhotoBase { get; }

        string ThumbnailPath { get; }

        string ImagePath { get; }

        string Title { get; }

        string CreatedByName { get; }

        /// <summary>
        /// This is nullable because a taken-on date may be absent, whereas UserCreatedDate always
        /// has a value.
        /// </summary>
        DateTime? TakenOnDate { get; }

        DateTime UserCreatedDate { get; }

        bool IsEditAllowed { get; }

        bool IsShareAllowed { get; }

        bool IsRotateAllowed { get; }

        bool IsMarkupAllowed { get; }

        string CreationDateString { get; }
        
        string ItemTypeName { get; }

        bool Is360 { get; }

        /// <summary>
        /// Is360 and IsVideo are separate flags, so a caller tests each one rather than reading a
        /// single media kind.
        /// </summary>
        bool IsVideo { get; }

        DownloadStatus DownloadStatus { get; }

        bool HasFormReference { get; }

        bool HasIssueReference { get; }

        bool HasSheetReference { get; }
    }
}
