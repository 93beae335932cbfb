/*
 * Connects a photo gallery screen to its view model. The constructor assigns the view model's
 * commands to the header buttons. While the control is active, a change to the current item, its
 * rotation or its image URL calls ShowCurrentItem. That method makes one of three containers
 * visible (plain image, photosphere or video) and loads the file into it. Videos take their angle
 * from the rotation MediaInfo reads from the file, and playback is reset to a stopped state with
 * the play button showing. A saved markup is added to the photo collection, becomes the current
 * photo, and a toast follows after a delay.
 */
using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using CefSharp;
using MediaInfoLib;
using DordeTor.Feature.Collaboration.Photos.Controls;
using DordeTor.Feature.Collaboration.Photos.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos.Equirectangular;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.ImageControl;
using DordeTor.Library;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Library.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Ui.Toasts;
using System.Reactive.Linq;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Windows;
namespace DordeTor.Feature.Collaboration.Photos.Screens
{
    public partial class PhotoGalleryControl : PhotoGalleryControlBase
    {
        /// <summary>
        /// Name of the MediaInfo parameter that RotateVideo reads from the first video stream.
        /// </summary>
        private const string MediaInfoRotationPropertyName = "Rotation";
        
        private DordeTor.Library.Properties.ISettings settings;
        
        /// <summary>
        /// Created once in the constructor and placed in drawerGrid. The IsPhotoDetailsDrawerOpen
        /// subscription opens it and closes it.
        /// </summary>
        private readonly PhotoGalleryDrawerManager drawerManager;

        /// <summary>
        /// Shows the view model's current item: a plain image in the zoom border, a photosphere
        /// in the pano view, a video in the media player. The header buttons run the view model's
        /// commands; Details opens the photo details drawer and Markup the image markup screen.
        /// </summary>
        public PhotoGalleryControl(ProjectTabs projectTabs, PhotoGalleryViewModel viewModel, ApplicationArea area,
            IApplication application = null, DordeTor.Library.Properties.ISettings settings = null,
            SexyInject.Constructor<PhotoGalleryDrawerManager> drawerManagerFactory = null,
            SexyInject.Constructor<SuspendableImageMarkupScreen> imageMarkupFactory = null)
            : base(projectTabs, application)
        {
            this.settings = settings;
            InitializeComponent();
            DataContext = ViewModel = viewModel;
            // The control bar drives this player, so it gets the player here before any video is
            // loaded.
            videoPlayerControlBar.VideoPlayer = videoPlayer;
            // Download hands over the toast and the saved file path, so the tab's toast manager
            // can show a message with a link to the file.
            viewModel.ShowFileDownloadedToast = (toast, path) => projectTabs.ToastManager.MessageAndFileHyperlink(toast, path);

            // The drawer's own close button only clears the view model flag. The flag's
            // subscription inside WhenActivated then closes every drawer.
            drawerManager = drawerManagerFactory(_ => new PhotoGalleryDrawerManager(drawerGrid, projectTabs, viewModel.Project, area, application.Events));
            drawerManager.PhotoDetailsCloseClicked += (_, __) => ViewModel.IsPhotoDetailsDrawerOpen = false;

            backButton.Command = viewModel.Close;
            previousButton.Command = viewModel.Previous;
            nextButton.Command = viewModel.Next;
            rotateButton.Command = viewModel.Rotate;
            downloadButton.Command = viewModel.Download;
            detailsButton.Command = viewModel.Details;
            // A new markup screen is built on each click for the current item's ImageItem.
            // HandleMarkupResult receives what it returns.
            markupButton.Command = ReactiveCommandEx.Create(() => Window.PushScreen<ImageMarkup>(imageMarkupFactory(_ =>
                new SuspendableImageMarkupScreen(viewModel.Project, viewModel.GalleryItem.ImageItem, HandleMarkupResult, area, ImageMarkupType.Gallery, true))));
            // Both zoom buttons act on the pano view while a photosphere is shown, and on the zoom
            // border for any other type.
            zoomInButton.Command = ReactiveCommandEx.Create(() => (ViewModel.ImageType == ImageType.Photosphere ? panoImage.ZoomIn : zoomer.ZoomIn).SafeExecute());
            zoomOutButton.Command = ReactiveCommandEx.Create(() => (ViewModel.ImageType == ImageType.Photosphere ? panoImage.ZoomOut : zoomer.ZoomOut).SafeExecute());

            // Bindings and subscriptions made here are added to disposables, so they end when the
            // control is deactivated and are made again on the next activation.
            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.Title, v => v.titleLabel.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.IsMarkupAllowed, v => v.markupButton.Visibility).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.IsRotateAllowed, v => v.rotateButton.Visibility).AddTo(disposables);
                // The full image is downloaded after the item is shown, so its ImageUrl shows it again.
                this.WhenAnyValue(x => x.ViewModel.GalleryItem, x => x.ViewModel.Rotation, x => x.ViewModel.GalleryItem.ImageUrl)
                    .Subscribe(_ => ShowCurrentItem())
                    .AddTo(disposables);
                // The back button, Close and the view model's own closing (its last photo deleted)
                // take the gallery off the window.
                ViewModel.Close.Subscribe(_ => Window.RemoveWithDescendants(this)).AddTo(disposables);
                // Picking another version in the 360 minimap moves the gallery to it.
                this.WhenAnyValue(x => x.panoMinimap.ViewModel.SelectedPhotoViewModel)
                    .Where(selected => selected != null && selected != ViewModel.GalleryItem)
                    .Subscribe(selected => ViewModel.GoToPhoto(selected))
                    .AddTo(disposables);
                // The Details command and the drawer's close button both work only by changing
                // this flag. Opening and closing the drawer therefore happen only in this
                // subscription.
                this.WhenAnyValue(x => x.ViewModel.IsPhotoDetailsDrawerOpen)
                    .Subscribe(isOpen =>
                    {
                        if (isOpen)
                        {
                            drawerManager.ShowPhotoDetailsDrawer(ViewModel);
                        }
                        else
                        {
                            drawerManager.CloseAll();
                        }
                    })
                    .AddTo(disposables);
            });
        }

        private void ShowCurrentItem()
        {
            // Once the full image's ImageUrl is set, it takes the place of the item's ImagePath.
            var item = ViewModel.GalleryItem?.ImageItem;
            var imagePath = ViewModel.GalleryItem?.ImageUrl ?? item?.ImagePath;
            var imageType = ViewModel.ImageType;
            // Visibility is set before the file check, so exactly one container matching the type
            // shows even when the file is missing.
            imageGrid.Visibility = (imageType != ImageType.Photosphere && imageType != ImageType.Video).ToVisibility();
            a360Container.Visibility = (imageType == ImageType.Photosphere).ToVisibility();
            videoContainer.Visibility = (imageType == ImageType.Video).ToVisibility();
            // A null path or a missing file clears only the plain image. The pano view and the
            // video player are left as they were.
            if (imagePath == null || !System.IO.File.Exists(imagePath))
            {
                image.Source = null;
                return;
            }

            switch (imageType)
            {
                case ImageType.Photosphere:
                    panoImage.SetImage(imagePath);
                    // The minimap places the photo on its sheet when it belongs to a photo pin.
                    panoMinimap.ViewModel.Application = application;
                    panoMinimap.ViewModel.PhotoCollection = ViewModel.PhotoCollection;
                    // This sets the minimap selection to the current item. The minimap
                    // subscription skips a selection equal to GalleryItem, so this does not call
                    // GoToPhoto again.
                    panoMinimap.ViewModel.SelectedPhotoViewModel = ViewModel.GalleryItem;
                    break;
                case ImageType.Video:
                    videoPlayer.Source = new Uri(imagePath);
                    RotateVideo(imagePath);
                    // Every newly loaded video starts stopped, with the play button visible and
                    // the control bar hidden.
                    ResetVideo();
                    break;
                default:
                    var bitmap = new System.Windows.Media.Imaging.BitmapImage();
                    bitmap.BeginInit();
                    // OnLoad reads the whole file during EndInit, so the bitmap keeps no stream to
                    // the file afterwards.
                    bitmap.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
                    bitmap.UriSource = new Uri(imagePath);
                    // Any angle is brought into 0 to 359 and then counted in quarter turns. For
                    // example -90 becomes 270 and then 3 (Rotate270), and 450 becomes 90 and then
                    // 1 (Rotate90). Integer division drops anything that is not a multiple of 90,
                    // so 45 gives 0.
                    bitmap.Rotation = (System.Windows.Media.Imaging.Rotation)(((ViewModel.Rotation % 360 + 360) % 360) / 90);
                    bitmap.EndInit();
                    image.Source = bitmap;
                    break;
            }
        }

        /// <summary>
        /// Closing from the tab runs the same Close command as the back button, so the activated
        /// subscription removes this control from the window.
        /// </summary>
        public override System.Threading.Tasks.Task<bool> Close()
        {
            return this.ViewModel.Close.SafeExecuteAsync(System.Reactive.Unit.Default, false);
        }

        private void RotateVideo(string url)
        {
            // The MediaInfo object is disposed once the angle has been read.
            using (var mediaInfo = new MediaInfo())
            {
                mediaInfo.Open(url);
                // The rotation is read from the first video stream only. A missing or non-numeric
                // value leaves the angle at zero.
                var value = mediaInfo.Get(StreamKind.Video, 0, MediaInfoRotationPropertyName, InfoKind.Text, InfoKind.Name);
                // The angle is cleared on every call so that a previous video's rotation does not
                // carry over to one that reports none.
                this.videoPlayerRotation.Angle = 0;
                if (double.TryParse(value, out var rotation))
                {
                    DordeTor.Utils.Loggers.Logger.LogInfo($"Rotated video {rotation} degrees");
                    this.videoPlayerRotation.Angle = rotation;
                }
            }
        }

        private async Task HandleMarkupResult(ImageMarkupResult result)
        {
            // A markup that saved nothing leaves the collection unchanged and shows no toast.
            if (result.SavedItem == null)
            {
                return;
            }

            await Dispatcher.InvokeAsync(() =>
            {
                this.ViewModel.PhotoCollection.Add(new PhotoItemViewModel(result.SavedItem, null));
                // Setting the index to the last position makes the newly added photo the current
                // one.
                this.ViewModel.CurrentPhotoIndex = this.ViewModel.PhotoCollection.Count - 1;
            }, DispatcherPriority.Input);

            // This runs at Background priority, behind the Input-priority update above. Awaiting
            // the operation returns the lambda's task without awaiting it, so this method can
            // finish before the delay ends and the toast appears.
            await Dispatcher.InvokeAsync<Task>(async () =>
            {
                await Task.Delay((int) Constants.PreToastDelay);
                this.Window.ToastManager.ShowToast(DordeTor.Localization.Resources.MarkupSaved);
            }, DispatcherPriority.Background);
        }

        private void VideoPlayButton_OnMouseUp(object sender, MouseButtonEventArgs e)
        {
            this.videoPlayer.Play();
            this.videoPlayerControlBar.Visibility = Visibility.Visible;
            this.videoPlayButton.Visibility = Visibility.Collapsed;

            // The playback event is fired with the current photo's Uid on every click of the play
            // button.
            this.application.Events.PhotoVideoPlayback.Fire(this.ViewModel.CurrentPhoto.Uid);
        }

        private void VideoPlayer_OnMediaEnded(object sender, RoutedEventArgs e)
        {
            // When a video reaches its end, it goes back to the same stopped state as a newly
            // loaded one.
            this.ResetVideo();
        }

        private void ResetVideo()
        {
            // Called when a new video is shown and when playback ends. It stops the player, moves
            // it to one tick past the start, shows the play button and hides the control bar until
            // the next click.
            this.videoPlayer.Stop();
            this.videoPlayer.Position = TimeSpan.FromTicks(1);
            this.videoPlayButton.Visibility = Visibility.Visible;
            this.videoPlayerControlBar.Visibility = Visibility.Collapsed;
        }
    }

    /// <summary>
    /// Base for the PhotoLog view over PhotoLogViewModel. It passes the window and the application
    /// to ViewForPage.
    /// </summary>
    public class PhotoLogBase : ViewForPage<PhotoLogViewModel, PhotoLog>
    {
        public PhotoLogBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }
}
