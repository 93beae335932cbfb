/*
 * Non-generic base for SharePhotosDetail, closing ViewForUserControl over its view model and view
 * types.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    public class SharePhotosDetailBase : ViewForUserControl<SharePhotosDetailViewModel, SharePhotosDetail> { }
}
