/*
 * Describes an AccViewerScreen that can be created on demand for one fixed viewable. Create builds
 * a new screen for the given window through the injected factory, and saving or destroying view
 * state does nothing here.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Viewables;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.Viewables.Screens
{
    public class SuspendableAccViewerScreen : SuspendableScreen<AccViewerScreen>
    {
        private readonly IViewable viewable;
        private readonly Constructor<AccViewerScreen> AccViewerScreenFactory;

        public SuspendableAccViewerScreen(
            IViewable viewable,
            Constructor<AccViewerScreen> AccViewerScreenFactory = null)
        {
            this.viewable = viewable;
            this.AccViewerScreenFactory = AccViewerScreenFactory;
        }

        /// <summary>
        /// Each call produces a new screen, reusing the viewable captured at construction.
        /// </summary>
        public override AccViewerScreen Create(IContainerWindow window)
        {
            return AccViewerScreenFactory(_ =>
                new AccViewerScreen(window, viewable)
            );
        }

        public override void SaveViewState(IScreen view)
        {
        }

        public override void DestroyView(IScreen view)
        {
        }
    }
}
