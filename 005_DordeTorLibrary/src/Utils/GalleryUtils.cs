/*
 * Exports photo gallery items to disk through a save-file dialog. A single item is copied to the
 * chosen path, and two or more are zipped into one chosen file, with GetUniqueFilesToZip giving
 * repeated titles distinct entry names. The matching download event fires once the user confirms,
 * and the optional toast callback runs after the copy or zip; cancelling does nothing.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;

namespace DordeTor.Library.Utils
{
    using Resources = DordeTor.Localization.Resources;
    public class GalleryUtils
    {
        public static void DownloadItem(IPhotoGalleryItem galleryItem, DordeTorEvents events, SaveFileDialog saveFileDialog, Action<string, string> showFileDownloadedToast)
        {
            // Anything but a true dialog result counts as a cancel. The suggested extension comes
            // from the item's own extension, falling back to Pdf when it names no FileExtension
            // member.
            if (saveFileDialog.Invoke(Resources.DownloadItem,
                galleryItem.GetExportFriendlyFilename(null, withExtension: true),
                galleryItem.GetExtension().GetEnumMemberByNameOrDefault(FileExtension.Pdf), out string filename) == true)
            {
                events.PhotoGalleryPhotoDownloaded.Fire(galleryItem);
                IoHelpers.SafeCopy(galleryItem.ImagePath, filename);
                showFileDownloadedToast?.Invoke(Resources.ToastFileDownloaded, filename);
            }
        }

        public static async Task DownloadItems(ImmutableList<IPhotoGalleryItem> galleryItems, DordeTorEvents events, SaveFileDialog saveFileDialog, Action<string, string> showFileDownloadedToast)
        {
            if (galleryItems.IsEmpty)
            {
                return;
            }

            if (galleryItems.Count == 1)
            {
                DownloadItem(galleryItems.First(), events, saveFileDialog, showFileDownloadedToast);
                return;
            }

            const FileExtension extension = FileExtension.Zip;
            // The suggested name embeds the current date and time in the short general format. It
            // goes through Configuration.SanitizeFileName with "_" as the replacement, because
            // that format can contain characters such as '/' and ':'.
            string proposedName = Configuration.SanitizeFileName(
                string.Format(Resources.PhotoZipDefaultName, DateTime.Now.ToString("g")), "_");

            if (saveFileDialog.Invoke(Resources.DownloadPhotosZip, proposedName, extension, out string filename) == true)
            {
                events.PhotoZipDownloaded.Fire(galleryItems.Count);

                var filesToZip = GetUniqueFilesToZip(galleryItems);
                await ZipUtils.ZipFiles(filename, filesToZip);
                showFileDownloadedToast?.Invoke(Resources.ToastFileDownloaded, filename);
            }
        }

        public static List<FileToZip> GetUniqueFilesToZip(ImmutableList<IPhotoGalleryItem> items)
        {
            // Repeat counts start at zero, so titles A, A, B, A give entries A, A (1), B, A (2),
            // each with its extension added by GetExportFriendlyFilename. Titles are matched by
            // the dictionary's default case-sensitive comparer, and a null title cannot be a key.
            var filesToZip = new List<FileToZip>(items.Count);
            var titleCounts = new Dictionary<string, int>();

            foreach (var galleryItem in items)
            {
                string title = galleryItem.Title;
                if (titleCounts.ContainsKey(title))
                {
                    titleCounts[title]++;
                    filesToZip.Add(new FileToZip(galleryItem.ImagePath,
                        galleryItem.GetExportFriendlyFilename($"{title} ({titleCounts[title]})", withExtension: true)));
                }
                else
                {
                    titleCounts.Add(title, 0);
                    filesToZip.Add(new FileToZip(galleryItem.ImagePath,
                        galleryItem.GetExportFriendlyFilename(title, withExtension: true)));
                }
            }

            return filesToZip;
        }

    }
}
