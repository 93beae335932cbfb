using System.ComponentModel;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;

namespace DordeTor.Library.DataModels;
/// <summary>
/// A photo that can appear in the gallery and be a reference target; Title serves both through the
/// explicit implementations below.
/// </summary>
public interface IPhotoBase :
    IPhotoGalleryItem, IReferenceTarget,
    IProjectObject, IBaseObject, INotifyPropertyChanged
{
    string Title { get; }
    new string? Uid { get; set; }

    double? Latitude { get; set; }
    double? Longitude { get; set; }

    /// <returns>Types of the photo image.</returns>
    ImageType ImageType { get; set; }

    /// <returns>Resource to the full size photo, or null</returns>
    public IResource? Resource { get; }

    /// <returns>Resource to the thumbnail photo, or null</returns>
    public IResource? ThumbnailResource { get; }

    public bool IsDeleteAllowed { get; }

    /// <summary>
    /// Both base interfaces declare Title, so these bind the two to the one Title here.
    /// </summary>
    string IPhotoGalleryItem.Title => Title;
    string IReferenceTarget.Title => Title;
}
