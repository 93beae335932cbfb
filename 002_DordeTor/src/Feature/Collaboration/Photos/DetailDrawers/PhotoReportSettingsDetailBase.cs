/*
 * Gives PhotoReportSettingsDetail a non-generic base class that closes ViewForUserControl over its
 * view model and view types, so XAML can name it.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;
using System.Windows.Markup;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    [MarkupExtensionReturnType(typeof(ViewForUserControl<PhotoReportSettingsViewModel, PhotoReportSettingsDetail>))]
    public class PhotoReportSettingsDetailBase : ViewForUserControl<PhotoReportSettingsViewModel, PhotoReportSettingsDetail> { }
}
