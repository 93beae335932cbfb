/*
 * Holds the result of image markup: the saved gallery item and whether the snapshot was emailed,
 * which is false unless stated.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public class ImageMarkupResult
    {
        public IPhotoGalleryItem SavedItem { get; }
        public bool SnapshotWasEmailed { get; }

        public ImageMarkupResult(IPhotoGalleryItem savedItem, bool snapshotWasEmailed = false)
        {
            SavedItem = savedItem;
            SnapshotWasEmailed = snapshotWasEmailed;
        }
    }
}
