using System;
using System.Collections.Generic;
using System.Linq;
using CefSharp;
using DordeTor.Library;
using DordeTor.Library.Navigation;
using DordeTor.Utils;

namespace DordeTor.Feature.Lifecycle.ProjectHub.Utils {
    public class ProjectHubRequestHandler : IRequestHandler {
        private readonly Action<NavigationPath> navigateToPath;
        private readonly string webBaseUrl;
        private readonly string projectHubUrl;
        /// <summary>
        /// Every callback below forwards here, as do the hub page and sub-frame cases of
        /// OnBeforeBrowse.
        /// </summary>
        private IRequestHandler requestHandlerImplementation = new DefaultRequestHandler();
        /// <summary>
        /// URL prefixes opened outside the embedded browser; matched with a case-sensitive
        /// StartsWith, so scheme and host must match exactly.
        /// </summary>
        private readonly List<string> openExternalyList = new() {"https://darksky.net/forecast/"};

        public ProjectHubRequestHandler(Action<NavigationPath> navigateToPath, string webBaseUrl, string projectHubUrl) {
            this.navigateToPath = navigateToPath;
            this.webBaseUrl = webBaseUrl;
            this.projectHubUrl = projectHubUrl;
        }

        public bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture,
            bool isRedirect) {
            var url = request.Url;

            // Exact string equality: the hub URL with any extra query or fragment does not match
            // and falls through to the rules below. Sub-frame requests are never blocked here,
            // whatever their URL.
            if (url.Equals(projectHubUrl) || request.ResourceType == ResourceType.SubFrame) {
                return requestHandlerImplementation.OnBeforeBrowse(chromiumWebBrowser, browser, frame, request, userGesture,
                    isRedirect);
            }

            if (openExternalyList.Any(x => url.StartsWith(x))) {
                // After the URL is handed to the operating system, returning true cancels the
                // in-browser navigation.
                ProcessUtils.SafeOpen(url);
                return true;
            }

            if (url.StartsWith("dordetor://", true, null)) {
                // the dordetor:/// bit gets normalized to dordetor://
                url = url.Replace("dordetor:///", "dordetor://");
                var path = new NavigationPath(url,
                    new NavigationContext(NavigationSource.ProjectHub));
                navigateToPath(path);
            }

            // Anything reaching here, handled dordetor links and unlisted web URLs alike, is
            // cancelled, so the view does not navigate away from the hub page.
            return true;
        }

        public bool OnOpenUrlFromTab(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl,
            WindowOpenDisposition targetDisposition,
            bool userGesture) {
            // Pure pass-through to the default handler, like every remaining callback in this
            // class.
            return requestHandlerImplementation.OnOpenUrlFromTab(chromiumWebBrowser, browser, frame, targetUrl,
                targetDisposition, userGesture);
        }

        public IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
            IRequest request,
            bool isNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling) {
            return requestHandlerImplementation.GetResourceRequestHandler(chromiumWebBrowser, browser, frame, request,
                isNavigation,
                isDownload, requestInitiator, ref disableDefaultHandling);
        }

        public bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host,
            int port,
            string realm, string scheme, IAuthCallback callback) {
            return requestHandlerImplementation.GetAuthCredentials(chromiumWebBrowser, browser, originUrl, isProxy, host,
                port, realm, scheme, callback);
        }

        public bool OnCertificateError(IWebBrowser chromiumWebBrowser, IBrowser browser, CefErrorCode errorCode, string requestUrl,
            ISslInfo sslInfo,
            IRequestCallback callback) {
            return requestHandlerImplementation.OnCertificateError(chromiumWebBrowser, browser, errorCode, requestUrl,
                sslInfo, callback);
        }

        public bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host, int port,
            System.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates, ISelectClientCertificateCallback callback) {
            return requestHandlerImplementation.OnSelectClientCertificate(chromiumWebBrowser, browser, isProxy, host, port,
                certificates, callback);
        }

        public void OnRenderViewReady(IWebBrowser chromiumWebBrowser, IBrowser browser) {
            requestHandlerImplementation.OnRenderViewReady(chromiumWebBrowser, browser);
        }

        public void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status) {
            requestHandlerImplementation.OnRenderProcessTerminated(chromiumWebBrowser, browser, status);
        }

        public void OnDocumentAvailableInMainFrame(IWebBrowser chromiumWebBrowser, IBrowser browser) {
            requestHandlerImplementation.OnDocumentAvailableInMainFrame(chromiumWebBrowser, browser);
        }
    }
}
