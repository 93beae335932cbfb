/*
 * Lets an embedded browser page be torn down and rebuilt while keeping its place. Create builds a
 * page for the stored address, SaveViewState copies the page's current address back into that
 * field, and DestroyView drops the page.
 */
using DordeTor.Windows;
using DordeTor.Feature.Frameworks.Browser.JavascriptBridges;
using DordeTor.Feature.Frameworks.Browser.Utils;
using SexyInject;


namespace DordeTor.Feature.Frameworks.Browser.Screens
{
    public class SuspendableEmbeddedBrowserPage : SuspendableScreen<EmbeddedBrowserPage>
    {
        private string webAddress;
        private EmbeddedBrowserPage embeddedBrowser;
        
        private readonly Constructor<EmbeddedBrowserPage> embeddedBrowserConstructor;

        public SuspendableEmbeddedBrowserPage(string webAddress, Constructor<EmbeddedBrowserPage> embeddedBrowserConstructor = null)
        {
            this.webAddress = webAddress;
            this.embeddedBrowserConstructor = embeddedBrowserConstructor;
        }

        public override EmbeddedBrowserPage Create(IContainerWindow window)
        {
            // Remembers the created page so that SaveViewState can read its address later.
            return this.embeddedBrowser = this.embeddedBrowserConstructor.Invoke(_ => new EmbeddedBrowserPage(window, this.webAddress));
        }

        public override void SaveViewState(IScreen view)
        {
            // If there is no page, view model or address, the stored address becomes empty, and
            // the next Create starts from an empty address.
            this.webAddress = this.embeddedBrowser?.ViewModel?.WebAddress ?? "";
        }

        public override void DestroyView(IScreen view)
        {
            // Only the page is cleared; a later Create opens the address SaveViewState kept.
            this.embeddedBrowser = null;
        }
    }
}
