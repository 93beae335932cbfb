/*
 * Supplies a suspendable photo gallery screen. It keeps the view model and area from construction
 * and builds a new PhotoGalleryControl on each Create call, reusing that same view model. Saving
 * view state and destroying the view do nothing, so no state is saved here apart from the view
 * model this object holds.
 */
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Collaboration.Photos.Screens
{
    /// <summary>
    /// Suspendable photo gallery
    /// </summary>
    public class SuspendablePhotoGallery : SuspendableScreen<PhotoGalleryControl>
    {
        /// <summary>
        /// PhotoGalleryControl Factory
        /// </summary>
        private readonly Constructor<PhotoGalleryControl> photoGalleryFactory;
        readonly ApplicationArea area;
        /// <summary>
        /// Photo gallery viewmodel
        /// </summary>
        readonly PhotoGalleryViewModel viewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="viewModel">view model</param>
        /// <param name="area">Application area</param>
        /// <param name="photoGalleryFactory">PhotoGalleryControl Factory</param>
        public SuspendablePhotoGallery(PhotoGalleryViewModel viewModel, ApplicationArea area, Constructor<PhotoGalleryControl> photoGalleryFactory = null)
        {
            this.viewModel = viewModel;
            this.photoGalleryFactory = photoGalleryFactory;
            this.area = area;
        }

        /// <inheritdoc />
        public override PhotoGalleryControl Create(IContainerWindow window)
        {
            // The factory defaults to null but is called without a check, so it must be supplied.
            // The window must be a ProjectTabs, or the cast throws.
            return this.photoGalleryFactory(_ => new PhotoGalleryControl((Frameworks.ProjectTabs.ProjectTabs)window, this.viewModel, this.area));
        }

        /// <inheritdoc />
        public override void SaveViewState(IScreen view)
        {
        }

        /// <inheritdoc />
        public override void DestroyView(IScreen view)
        {
        }
    }
}
