using DordeTor.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Photos.Equirectangular
{
    /// <summary>
    /// Base type for PanoMinimap
    /// </summary>
    public class PanoMinimapBase : ViewForUserControl<PanoMinimapViewModel, PanoMinimap>
    {

    }
}
