/*
 * Adds deletion to a gallery item; Delete runs inside the caller's ChangeTrackingTransaction.
 */
namespace DordeTor.Library.DataModels
{
    public interface IDeletablePhotoGalleryItem : IPhotoGalleryItem
    {
        bool IsDeleteAllowed { get; }

        void Delete(ChangeTrackingTransaction tx);
    }
}
