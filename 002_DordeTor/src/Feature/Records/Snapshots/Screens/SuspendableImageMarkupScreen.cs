/*
 * Describes an image markup screen that the window system can create on demand. It holds
 * everything the ImageMarkup view needs, including a photo gallery item that may still be loading.
 * Create hands these values to the injected constructor factory, passing a builder delegate that
 * uses the stored fields and the target window. The save and destroy hooks do nothing, so
 * reopening the screen builds a fresh view from the same stored arguments.
 */
using System;
using System.Threading.Tasks;
using DordeTor.Feature.Records.Snapshots.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Snapshots;
using DordeTor.Windows;
using Project = DordeTor.Library.DataModels.Project;
using SexyInject;

namespace DordeTor.Feature.Records.Snapshots.Screens
{
    public class SuspendableImageMarkupScreen : SuspendableScreen<ImageMarkup>
    {
        /// <summary>
        /// Kept as a task so the screen can be described, and the view built, before the gallery
        /// item is fully realized; ImageMarkup receives the task itself, not its result.
        /// </summary>
        private readonly Task<IPhotoGalleryItem> realizingPhotoGalleryItem;
        private readonly bool isMarkingUpExistingItem;
        /// <summary>
        /// Callback handed to ImageMarkup, which is expected to call it with the markup result when
        /// the screen closes.
        /// </summary>
        private readonly Func<ImageMarkupResult, Task> screenClosed;
        private readonly ApplicationArea area;
        private readonly ImageMarkupType imageMarkupType;
        private readonly Constructor<ImageMarkup> snapshotPreviewFactory;
        private readonly Project project;

        public SuspendableImageMarkupScreen(Project project, Task<IPhotoGalleryItem> realizingPhotoGalleryItem, 
            Func<ImageMarkupResult, Task> screenClosed, ApplicationArea area, ImageMarkupType imageMarkupType, 
            bool isMarkingUpExistingItem, Constructor<ImageMarkup> snapshotPreviewFactory = null)
        {
            this.project = project;
            this.realizingPhotoGalleryItem = realizingPhotoGalleryItem;
            this.isMarkingUpExistingItem = isMarkingUpExistingItem;
            this.screenClosed = screenClosed;
            this.area = area;
            this.imageMarkupType = imageMarkupType;
            this.snapshotPreviewFactory = snapshotPreviewFactory;
        }

        /// <summary>
        /// Convenience overload for an item that already exists: it wraps the item in a completed
        /// task and delegates to the main constructor.
        /// </summary>
        public SuspendableImageMarkupScreen(Project project, IPhotoGalleryItem realizingPhotoGalleryItem, Func<ImageMarkupResult, Task> screenClosed, ApplicationArea area, ImageMarkupType imageMarkupType, 
            bool isMarkingUpExistingItem, Constructor<ImageMarkup> snapshotPreviewFactory = null)
            : this(project, Task.FromResult(realizingPhotoGalleryItem), screenClosed, area, imageMarkupType, isMarkingUpExistingItem, snapshotPreviewFactory)
        {
        }

        public override ImageMarkup Create(IContainerWindow window)
        {
            // The factory is given a builder delegate whose argument is ignored; the window comes
            // from this call, while every other value comes from the fields captured at
            // construction.
            return snapshotPreviewFactory.Invoke(_ =>
                new ImageMarkup(realizingPhotoGalleryItem, isMarkingUpExistingItem, screenClosed, window, area, imageMarkupType, project));
        }

        /// <summary>
        /// Empty override: no view state is kept between suspensions.
        /// </summary>
        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
