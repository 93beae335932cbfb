/*
 * CefSharp life-span handler that keeps popups inside the same browser: a request to open a new
 * window loads its target URL in the existing view instead.
 */
using CefSharp;

namespace DordeTor.Feature.Lifecycle.ProjectHub.Utils {
    public class ProjectHubLifespanHandler : ILifeSpanHandler {
        public bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl,
            string targetFrameName,
            WindowOpenDisposition targetDisposition, bool userGesture, IPopupFeatures popupFeatures,
            IWindowInfo windowInfo,
            IBrowserSettings browserSettings, ref bool noJavascriptAccess, out IWebBrowser newBrowser) {
            // Returning true cancels the popup, so no new browser is created and newBrowser must
            // be set to null.
            chromiumWebBrowser.Load(targetUrl);
            newBrowser = null;
            return true;
        }

        public void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser) {
        }

        public bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser) {
            // False lets CEF carry out its normal close.
            return false;
        }

        public void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser) {
        }
    }
}
