using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    /// <summary>
    /// Base class for <see cref="PhotoAnnotationDetail"/>.
    /// </summary>
    public class PhotoAnnotationDetailBase : ViewForUserControl<PhotoAnnotationDetailViewModel, PhotoAnnotationDetail>
    {
    }
}
