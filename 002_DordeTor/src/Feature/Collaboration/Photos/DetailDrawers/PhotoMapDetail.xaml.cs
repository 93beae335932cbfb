/*
 * Shows a drawer that lists a set of photos as map pins. The constructor builds the view model
 * through the supplied factory from the photos and project, then installs a PhotoPinItem item
 * template whose Loaded handler connects each pin's events to this drawer. On activation a state
 * watcher refreshes the title with the photo count and resets the items source. A photo click
 * calls the supplied gallery callback, and a sheet click resolves a navigation path from the
 * photo's first annotation or punch stamp and opens it in the container window when one was given.
 */
using DordeTor.DetailDrawers;
using DordeTor.Feature.Collaboration.Photos.ItemUserControls;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using System.Linq;
using System.Windows;
using DordeTor.Utils.Extensions;

namespace DordeTor.Feature.Collaboration.Photos.DetailDrawers
{
    /// <summary>
    /// A non-generic base that the XAML partial class can derive from in place of the generic view
    /// type.
    /// </summary>
    public class PhotoMapDetailBase : ViewForUserControl<PhotoMapDetailViewModel, PhotoMapDetail> { }

    public partial class PhotoMapDetail : PhotoMapDetailBase, IDetailDrawer
    {
        /// <summary>
        /// Optional; when null, sheet navigation does nothing.
        /// </summary>
        private readonly IContainerWindow window;

        public DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        public Action<IPhotoBase> ShowPhotoGallery { get; set; }

        public PhotoMapDetail(
            ImmutableList<IPhotoBase> photos,
            Action<IPhotoBase> showPhotoGallery,
            Project project,
            IContainerWindow window = null,
            Constructor<PhotoMapDetailViewModel> viewModelFactory = null)
        {
            this.window = window;
            // The lambda creates the view model from photos and project; it is assigned before
            // InitializeComponent so XAML bindings see it.
            DataContext = ViewModel = viewModelFactory(_ => new PhotoMapDetailViewModel(photos, project));

            InitializeComponent();

            ShowPhotoGallery = showPhotoGallery;

            // Each photo shows as a PhotoPinItem whose photo and sheet links reach this drawer's
            // handlers; a pin loaded again is not subscribed twice.
            var pinFactory = new FrameworkElementFactory(typeof(PhotoPinItem));
            pinFactory.AddHandler(LoadedEvent, new RoutedEventHandler((sender, _) =>
            {
                var pin = (PhotoPinItem)sender;
                pin.PhotoClickEventHandler -= PhotoClicked;
                pin.PhotoClickEventHandler += PhotoClicked;
                pin.ViewSheetEventHandler -= ViewOnSheetClicked;
                pin.ViewSheetEventHandler += ViewOnSheetClicked;
            }));
            // Every item in photosItemsControl renders through this factory.
            photosItemsControl.ItemTemplate = new DataTemplate { VisualTree = pinFactory };

            this.WhenActivated(disposables =>
            {
                this.BindDetailDrawerBase(ViewModel, disposables);
                ViewModel.AddStateWatcher(OnViewModelUpdate).AddTo(disposables);
            });
        }

        private void OnViewModelUpdate()
        {
            // For example, three photos give a title of "3 " followed by the localized word for
            // photos.
            detailDrawer.Title = $"{ViewModel.Photos.Count} {DordeTor.Localization.Resources.Photos}";
            photosItemsControl.ItemsSource = ViewModel.Photos;
        }

        void PhotoClicked(object sender, EventArgs e)
        {
            // Senders that are not IPhotoBase are ignored.
            if (sender is IPhotoBase photo)
            {
                ShowPhotoGallery(photo);
            }
        }

        void ViewOnSheetClicked(object sender, EventArgs e)
        {
            // Only Photo senders navigate; other IPhotoBase kinds fall through and do nothing.
            switch (sender)
            {
                case Photo photo:
                    var path = GetPhotoNavigationPath(photo);
                    if (path != null)
                        window?.Open(path);
                    break;
            }
        }

        private NavigationPath GetPhotoNavigationPath(Photo photo)
        {
            // Annotation links take precedence over punch links, and only the first entry of
            // either list is used.
            if (photo.AnnotationPhotos.Count > 0)
            {
                return ViewModel.GetAnnotationPath(photo.AnnotationPhotos.FirstOrDefault()?.Annotation);
            }

            // With no annotations and two punch photos, the first punch's active stamp gives the
            // path; with neither, null is returned and no window opens.
            return photo.PunchPhotos.Count > 0 ? ViewModel.GetAnnotationPath(photo.PunchPhotos.FirstOrDefault()?.Punch.ActiveStamp) : null;
        }
    }
}
