/*
 * Pairs PhotoCaptureWindowViewModel with the PhotoCaptureWindow view through ViewFor, passing the
 * application through unchanged.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Photos.Windows
{
    public class PhotoCaptureWindowBase : ViewFor<PhotoCaptureWindowViewModel, PhotoCaptureWindow>
    {
        public PhotoCaptureWindowBase(IApplication application) : base(application)
        {
        }
    }
}
