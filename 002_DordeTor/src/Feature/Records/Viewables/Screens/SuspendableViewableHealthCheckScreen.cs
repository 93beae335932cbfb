/*
 * Lets a ViewableHealthCheckScreen for one document be built on demand. Create passes the stored
 * document and the target window to the injected factory, while saving and destroying view state
 * do nothing.
 */
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.Viewables.Screens
{
    public class SuspendableViewableHealthCheckScreen : SuspendableScreen<ViewableHealthCheckScreen>
    {
        private readonly RalnonoDocument document;
        private readonly Constructor<ViewableHealthCheckScreen> ViewableHealthCheckScreenFactory;

        public SuspendableViewableHealthCheckScreen(RalnonoDocument document,
            Constructor<ViewableHealthCheckScreen> viewableHealthCheckScreenFactory = null)
        {
            this.document = document;
            ViewableHealthCheckScreenFactory = viewableHealthCheckScreenFactory;
        }

        /// <summary>
        /// The lambda handed to the factory builds the screen for this window and document; each
        /// call yields a new screen.
        /// </summary>
        public override ViewableHealthCheckScreen Create(IContainerWindow window)
        {
            return ViewableHealthCheckScreenFactory(_ =>
                new ViewableHealthCheckScreen(window, document)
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
