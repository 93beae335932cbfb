/*
 * Hosts a photo annotation's detail drawer: it builds the view model through the injected
 * constructor and binds the view model's title, editability, photos, layers and add permission to
 * the controls while the view is active. Photos come in two ways: by dropping files on the
 * control, or by raising AddPhotosRequested for a caller that then passes file paths to AddPhotos.
 * Confirming a photo tile raises PhotoClicked with the whole photo list. The tile-view handler,
 * context menu and button handler attached in the constructor are removed, and the command and
 * view model disposed, only when the drawer finishes closing.
 */
using System.Collections.Immutable;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.DetailDrawers;
using DordeTor.DetailDrawers.DetailEventArgs;
using DordeTor.Feature.Records.SheetView.Controls.Helpers;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using SexyInject;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public partial class PhotoAnnotationDetail : IPhotoAwareDetailDrawer
    {
        public Ui.DetailDrawer Drawer => detailDrawer;

        public DetailDrawerViewModelBase ViewModelBase => ViewModel;

        /// <summary>
        /// Forwards to the view model's photo collection, so ViewModel must already be set; tags
        /// are optional and default to null.
        /// </summary>
        public Task<IEnumerable<IPhotoGalleryItem>> AddPhotos(string[] photoFiles,
            ImageOrigin imageOrigin,
            ImmutableList<PhotoTagViewModel> tags = null)
        {
            return ViewModel.Photos.AddSelectedPhotos(photoFiles, imageOrigin, tags);
        }

        /// <summary>
        /// Raised with the view model's full photo item list as sender, not this control, together
        /// with the confirmed photo.
        /// </summary>
        public event EventHandler<LaunchPhotoGalleryEventArgs> PhotoClicked;

        /// <summary>
        /// Raised with null event args and the add button as sender, and only while the view model
        /// allows adding photos.
        /// </summary>
        public event EventHandler<PhotoAddRequestedEventArgs> AddPhotosRequested;

        public PhotoAnnotationDetail(
            DordeTorEvents events,
            ApplicationArea area,
            Photos photos,
            Constructor<PhotoAnnotationDetailViewModel> photoAnnotationDetailConstructor = null)
        {
            // Setting DataContext locally to null stops a parent's context from being inherited
            // until the activation binding assigns ViewModel.
            DataContext = null;

            InitializeComponent();

            // The copy command is enabled only while the selected tile's ImageUrl is non-blank; a
            // null selection yields false.
            var copyActive = this.WhenAnyValue(x => x.tileView.SelectedItem)
                .Select(item => !string.IsNullOrWhiteSpace(((PhotoItemViewModel)item)?.ImageUrl));
            var copy = ReactiveCommandEx.Create(copyActive, () =>
            {
                // Reads the selection again when the command runs rather than reusing the value
                // that enabled it.
                var imageUrl = ((PhotoItemViewModel)tileView.SelectedItem)?.ImageUrl;
                if (imageUrl != null)
                {
                    ClipboardFileUtils.CopyFilesToClipboard(new[] { imageUrl });
                }
            });

            tileView.ItemConfirmed += TileView_ItemConfirmed;
            tileView.ContextMenu = new Ui.ContextMenu();

            tileView.ContextMenu.Items.Add(new MenuItem()
            {
                Header = Localization.Resources.Copy,
                Command = copy
            });

            addPhotosButton.Click += OnAddPhotosRequested;

            // Cleanup runs on close, not on deactivation, so these handlers stay attached while
            // the drawer is deactivated and reactivated.
            Drawer.CloseCompleted += (sender, args) =>
            {
                tileView.ItemConfirmed -= TileView_ItemConfirmed;

                tileView.ContextMenu = null;
                addPhotosButton.Click -= OnAddPhotosRequested;

                copy.Dispose();

                ViewModel?.Dispose();
            };

            // The factory parameter defaults to null but is invoked unconditionally, so callers
            // must supply it.
            ViewModel = photoAnnotationDetailConstructor(_ => new PhotoAnnotationDetailViewModel(
                photos,
                events,
                DordeTor.Dialogs.DialogHelper.CreateLayer,
                area));

            // Accepts dropped photo or video files and stops the drag event from bubbling to
            // parent elements.
            var dragDropBehavior = new DragDropBehavior(AcceptedFiles.PhotosOrVideos, stopBubbling: true);
            dragDropBehavior.DropCompleteWithFileInfo += Dragdrop_DropComplete;
            dragDropBehavior.Attach(this);

            this.WhenActivated(disposables =>
            {
                // View to ViewModel
                this.WhenAnyValue(v => v.ViewModel).BindTo(this, x => x.DataContext).AddTo(disposables);

                // View to ViewModelBase
                this.BindDetailDrawerBase(ViewModelBase, disposables);

                // ViewModel to View
                this.OneWayBind(ViewModel, vm => vm.IsAddPhotoAllowed, v => v.addPhotosButton.IsEnabled).AddTo(disposables);
                // Two-way binding: edits in the text box write back to AnnotationTitle.
                this.Bind(ViewModel, vm => vm.AnnotationTitle, v => v.textTextBox.Text).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.IsEditable, v => v.textTextBox.IsEnabled).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.Photos.Items, v => v.tileView.ItemsSource).AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.PhotoCountLabel, v => v.imageContent.Title).AddTo(disposables);

                this.OneWayBind(ViewModel, vm => vm.Layers.Items, v => v.layersComboBox.BindableItemsSource)
                    .AddTo(disposables);
                this.OneWayBind(ViewModel, vm => vm.Layers.SelectedItems, v => v.layersComboBox.SelectedItems)
                    .AddTo(disposables);

                // Ties the layers combo box's disposal to activation, so it is disposed when the
                // view deactivates.
                disposables.Add(layersComboBox);
            });
        }

        private void TileView_ItemConfirmed(object sender, Ui.ListViewItem e)
        {
            // Ignores confirmations whose item is null or not a photo view model.
            if (e?.DataContext is PhotoItemViewModel dataContext)
                OnPhotoConfirmed(dataContext);
        }

        private void OnAddPhotosRequested(object sender, RoutedEventArgs e)
        {
            // Checks the permission again even though the button's IsEnabled is bound to the same
            // flag.
            if (ViewModel.IsAddPhotoAllowed)
            {
                AddPhotosRequested?.Invoke(sender, null);
            }
        }

        /// <summary>
        /// Drops pass full file paths with origin Folder; if the view model is missing or adding is
        /// not allowed, a permission warning dialog is shown instead.
        /// </summary>
        private async void Dragdrop_DropComplete(object sender, DropCompleteFileInfoEventArgs args)
        {
            if (ViewModel is not null && ViewModel.IsAddPhotoAllowed)
            {
                var photoFiles = args.DroppedFiles.Select(file => file.FullName).ToArray();
                await AddPhotos(photoFiles, ImageOrigin.Folder);
            }
            else
            {
                await DordeTor.Dialogs.DialogHelper.InsufficientPermissions(DordeTor.Dialogs.DialogHelper.PermissionWarningType.PhotoAnnotation);
            }
        }

        private void OnPhotoConfirmed(PhotoItemViewModel photoItem)
        {
            // Photos without an ImageItem are not opened.
            if (photoItem?.ImageItem != null)
            {
                PhotoClicked?.Invoke(ViewModel.Photos.Items, new LaunchPhotoGalleryEventArgs(photoItem));
            }
        }
    }
}
