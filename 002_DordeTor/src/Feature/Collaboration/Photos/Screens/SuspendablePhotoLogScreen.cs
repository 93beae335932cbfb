using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Collaboration.Photos.Screens
{
    /// <summary>
    /// A screen for PhotoLog
    /// </summary>
    public class SuspendablePhotoLogScreen : SuspendableScreen<PhotoLog>
    {
        /// <summary>
        /// PhotoLog Factory
        /// </summary>
        private readonly Constructor<PhotoLog> photoLogFactory;
        private readonly Project project;
        private readonly bool isTab;
        AppliedFilter[] filters;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="project">Project</param>
        /// <param name="isTab">Determines if this is a tab or a window.</param>
        /// <param name="photoLogFactory">PhotoLog Factory</param>
        public SuspendablePhotoLogScreen(Project project, bool isTab, AppliedFilter[] filters, Constructor<PhotoLog> photoLogFactory = null)
        {
            this.project = project;
            this.isTab = isTab;
            this.photoLogFactory = photoLogFactory;
            this.filters = filters;
        }

        /// <inheritdoc />
        public override PhotoLog Create(IContainerWindow window)
        {
            // Uses the current filters field, which holds the constructor's filters until
            // SaveViewState replaces them.
            return this.photoLogFactory(_ => new PhotoLog(window, project, isTab, filters));
        }
        /// <inheritdoc />
        public override void SaveViewState(IScreen view)
        {
            var photoLog = (PhotoLog)view;
            // Captures the live filters before suspension so the next Create restores them; null
            // when the view model or its filter view model is absent.
            filters = photoLog.ViewModel?.FilterViewModel?.GetAppliedFilters();
        }

        /// <inheritdoc />
        public override void DestroyView(IScreen view)
        {
        }
    }
}
