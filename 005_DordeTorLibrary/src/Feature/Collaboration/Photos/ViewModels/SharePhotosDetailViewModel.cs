/*
 * Drives the export drawer for a changing set of photos. Each list pushed by the photo stream is
 * stored and turned into the drawer's description texts and the zip option's visibility.
 * GenerateFile downloads the stored photos only once every one of them has finished downloading.
 * ShowReportSettingsDrawer builds a report settings view model from the same photo and filter
 * streams and hands it to the caller's drawer action.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Network;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using Autodesk.RALNONO.AnalyticsLib;
using SexyInject;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class SharePhotosDetailViewModel : DetailDrawerViewModelBase
    {
        private readonly Action<string, string> showFileDownloadedToast;
        private readonly SaveFileDialog saveFileDialog;
        private readonly IApplication application;
        private readonly IToastManager toastManager;
        
        [Reactive] public string PhotoReportDescription { get; private set; }
        [Reactive] public string ZipDownloadDescription { get; private set; }
        [Reactive] public string PhotoDownloadDescription { get; private set; }
        [Reactive] public bool ShowZipDownload { get; private set; }
        [Reactive] public ImmutableList<IPhotoBase> PhotosToExport { get; private set; }
        

        public ReactiveCommand<Unit, Unit> GenerateFile { get; set; }
        public ReactiveCommand<Unit, Unit> ShowReportSettingsDrawer { get; set; }
        
        public SharePhotosDetailViewModel(
            IObservable<ImmutableList<IPhotoBase>> photosToExport, 
            IObservable<ImmutableList<GalleryFilterType>> filtersWatcher, 
            Action<PhotoReportSettingsViewModel> showPhotoReportSettingsDrawer, 
            Action<PhotoReportOptionsDetailViewModel> showExportDrawer, 
            Action<string, string> showFileDownloadedToast, 
            Project project,
            IToastManager toastManager,
            Constructor<PhotoReportSettingsViewModel> photoReportSettingsViewModelConstructor = default,
            SaveFileDialog saveFileDialog = default,
            IApplication application = default)
        {
            this.showFileDownloadedToast = showFileDownloadedToast;
            this.saveFileDialog = saveFileDialog;
            this.application = application;
            this.toastManager = toastManager;

            Title = Resources.Export;

            // Each emission replaces the whole state, so the texts always describe the latest
            // list.
            photosToExport
                .Subscribe(photos =>
                {
                    PhotosToExport = photos;
                    PhotoReportDescription = string.Format(Resources.PhotoLogPhotoReportDescription, photos?.Count);
                    ZipDownloadDescription = string.Format(Resources.PhotoLogZipDownloadDescription, photos?.Count);
                    // A lifted comparison: 3 photos gives true, 1 gives false, and a null list
                    // gives false, since null > 1 is false.
                    ShowZipDownload = photos?.Count > 1;
                    // Only the first photo's title is used; a null list, an empty list or a
                    // missing title gives an empty string.
                    PhotoDownloadDescription = photos?.FirstOrDefault()?.Title != null 
                        ? string.Format(Resources.PhotoDownloadDescription, photos.First().Title) 
                        : "";
                })
                .AddTo(disposables);
            
            GenerateFile = ReactiveCommandEx.CreateFromTask(GenerateFileImpl);
            
            ShowReportSettingsDrawer = ReactiveCommandEx.Create(() =>
            {
                // The factory lambda ignores its argument and captures the constructor's streams,
                // project and export action.
                var vm = photoReportSettingsViewModelConstructor(_ =>
                    new PhotoReportSettingsViewModel(photosToExport, filtersWatcher, project, showExportDrawer));
                showPhotoReportSettingsDrawer(vm);
            });
        }
        
        private async Task GenerateFileImpl()
        {
            // A photo with no Resource counts as not downloaded, because null == Completed is
            // false. An empty list passes, since All is true on no items.
            if (!PhotosToExport.All(x => x.Resource?.DownloadStatus == DownloadStatus.Completed))
            {
                toastManager.ShowToast(Resources.DialogPhotosNotDownloadedText);
                return;
            }

            // OfType skips photos that are not gallery items, so they are not downloaded even
            // though they passed the check above.
            var items = PhotosToExport.OfType<IPhotoGalleryItem>();
            await GalleryUtils.DownloadItems(items.ToImmutableList(), application.Events, saveFileDialog, showFileDownloadedToast);
        }
    }
}
