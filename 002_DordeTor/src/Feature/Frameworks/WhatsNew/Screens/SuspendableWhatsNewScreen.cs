/*
 * Supplies the What's New page to a suspendable screen host: the constructor stores the project
 * and the caught-up callback, and Create hands those to the page. Saving and destroying view state
 * do nothing.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Frameworks.WhatsNew.Screens
{
    /// <summary>
    /// Suspendable screen for WhatsNew page.
    /// </summary>
    public class SuspendableWhatsNewScreen : SuspendableScreen<WhatsNewPage>
    {
        /// <summary>
        /// Passed unchanged to every page built by Create.
        /// </summary>
        private readonly Action<bool> hasCaughtUpOnWhatsNewChanged;

        private readonly Project project;
        private readonly Constructor<WhatsNewPage> whatsNewFactory;

        public SuspendableWhatsNewScreen(Project project, Action<bool> hasCaughtUpOnWhatsNewChanged, Constructor<WhatsNewPage> whatsNewFactory = null)
        {
            this.project = project;
            this.whatsNewFactory = whatsNewFactory;
            this.hasCaughtUpOnWhatsNewChanged = hasCaughtUpOnWhatsNewChanged;
        }

        #region ISuspendableScreen Members

        /// <inheritdoc />
        public override WhatsNewPage Create(IContainerWindow window)
        {
            // The injected factory receives a fallback that builds the page for the given window
            // with the stored project and callback.
            return whatsNewFactory(_ => new WhatsNewPage(window, project, hasCaughtUpOnWhatsNewChanged));
        }

        /// <inheritdoc />
        public override void SaveViewState(IScreen view)
        {
        }

        /// <inheritdoc />
        public override void DestroyView(IScreen view)
        {
        }

        #endregion
    }
}
