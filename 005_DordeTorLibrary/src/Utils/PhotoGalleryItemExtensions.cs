/*
 * Derives export details for photo gallery items: the markup category of an item, and a file name
 * built from its title plus its real image or video extension. GetExtension returns the extension
 * without its dot, which the file name builder adds itself.
 */
using System.IO;

using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Resources;
using DordeTor.Library.Network;
using System;
using System.Threading.Tasks;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.Utils
{
    public static class PhotoGalleryItemExtensions
    {
        public static ImageMarkupType ToImageMarkupType(this IPhotoGalleryItem item)
        {
            // Cases are tested in order, so a type matching more than one pattern takes the first.
            // A null item or any unlisted type throws SwitchCaseNotHandledException.
            switch (item)
            {
                case AnnotationPhoto _:
                    return ImageMarkupType.ProgressPhoto;
                case Photo _:
                    return ImageMarkupType.Gallery;
                case AttachmentImage _:
                    return ImageMarkupType.Document;
                case PunchPhoto _:
                    return ImageMarkupType.Task;
                case Snapshot _:
                    return ImageMarkupType.Snapshot;
                default:
                    throw new SwitchCaseNotHandledException(item);
            }
        }

        public static string GetExportFriendlyFilename(this IPhotoGalleryItem @this, string title = null, bool withExtension = true) {
            var itemTitle = string.IsNullOrEmpty(title) ?
            string.IsNullOrEmpty(@this.Title) ? DordeTor.Localization.Resources.Untitled : @this.Title :
            title;

            itemTitle = Configuration.SanitizeFileName(itemTitle, "_");

            // Any trailing extension on the title is removed before the item's real one is added.
            // So the title "Wall.jpg" on an image stored as .png becomes "Wall.png".
            if (Path.HasExtension(itemTitle)) {
                itemTitle = itemTitle.TrimEnd(Path.GetExtension(itemTitle), StringComparison.Ordinal);
            }
            return withExtension ? itemTitle + "." + @this.GetExtension() : itemTitle;
        }

        public static string GetExtension(this IPhotoGalleryItem @this) {
            if (@this.IsVideo) {
                return "mp4";
            }
            var currentExt = Path.GetExtension(@this.ImagePath);
            if (currentExt == ".photo") {
                return ImageUtils.GetImageExtension(@this.ImagePath);
            }
            // A missing or .photo extension is worked out by ImageUtils from the image path.
            // Otherwise the dot is removed and the rest lower-cased, so ".JPG" gives "jpg".
            return string.IsNullOrEmpty(currentExt) ?
            ImageUtils.GetImageExtension(@this.ImagePath) :
            currentExt.Remove(0,1).ToLower();
        }
    }
}
