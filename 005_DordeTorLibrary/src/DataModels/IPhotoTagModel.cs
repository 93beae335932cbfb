/*
 * A tag on a photo: the photo's uid, the tag name and its PhotoTagType.
 */
using DordeTor.Foundation.Models;

namespace DordeTor.Library.DataModels
{
    public interface IPhotoTagModel
    {
        string PhotoUid { get; }

        string TagName { get; }

        PhotoTagType Type { get; }
    }
}
