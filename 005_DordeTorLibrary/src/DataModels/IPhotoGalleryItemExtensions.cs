using DordeTor.Library.Utils;

namespace DordeTor.Library.DataModels;

public static class IPhotoGalleryItemExtensions
{
    /// <summary>
    /// Determine the ImageType of a Photo or PhotoItem
    /// </summary>
    /// <returns>ImageType of the Photo or PhotoItem</returns>
    public static ImageType GetImageType(this IPhotoGalleryItem item)
    {
        // Any item that is neither a Photo nor a PhotoItem yields ImageType.None.
        var imageType = ImageType.None;
        switch (item)
        {
            case Photo p:
                imageType = p.ImageType;
                break;

            // A PhotoItem takes the type of the photo it wraps.
            case PhotoItem pi:
                imageType = pi.Photo.ImageType;
                break;
        }
        return imageType;
    }
}
