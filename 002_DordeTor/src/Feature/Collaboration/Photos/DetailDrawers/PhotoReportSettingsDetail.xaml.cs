/*
 * Declares the non-generic base for the photo report settings drawer, fixing the generic
 * user-control view type to PhotoReportSettingsViewModel.
 */
using DordeTor.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos.Controls;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using System.Reactive.Disposables;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    public class PhotoReportSettingsDetailBase : ViewForUserControl<PhotoReportSettingsViewModel, PhotoReportSettingsDetail> { }
}
