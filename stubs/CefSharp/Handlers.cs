// Plain stand-in for CefSharp's browser, frame and handler interfaces, with the members that 002's handlers
// implement and call. Nothing here calls the handlers: no browser runs.
using System;
using System.Security.Cryptography.X509Certificates;

namespace CefSharp
{
    public enum CefErrorCode
    {
        None = 0,
    }

    public enum CefTerminationStatus
    {
    }

    public enum WindowOpenDisposition
    {
    }

    public interface IWebBrowser
    {
        void Load(string url);
    }

    public interface IBrowser
    {
    }

    public interface IFrame
    {
        bool IsMain { get; }

        void ExecuteJavaScriptAsync(string code, string scriptUrl);
    }

    public interface IDomNode
    {
    }

    public interface ISslInfo
    {
    }

    public interface IPopupFeatures
    {
    }

    public interface IWindowInfo
    {
    }

    public interface IBrowserSettings
    {
    }

    public interface IAuthCallback : IDisposable
    {
    }

    public interface IRequestCallback : IDisposable
    {
    }

    public interface ISelectClientCertificateCallback : IDisposable
    {
    }

    public interface IRequestHandler
    {
        bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request,
            bool userGesture, bool isRedirect);

        bool OnOpenUrlFromTab(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl,
            WindowOpenDisposition targetDisposition, bool userGesture);

        IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser,
            IFrame frame, IRequest request, bool isNavigation, bool isDownload, string requestInitiator,
            ref bool disableDefaultHandling);

        bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy,
            string host, int port, string realm, string scheme, IAuthCallback callback);

        bool OnCertificateError(IWebBrowser chromiumWebBrowser, IBrowser browser, CefErrorCode errorCode,
            string requestUrl, ISslInfo sslInfo, IRequestCallback callback);

        bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host,
            int port, X509Certificate2Collection certificates, ISelectClientCertificateCallback callback);

        void OnRenderViewReady(IWebBrowser chromiumWebBrowser, IBrowser browser);

        void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status);

        void OnDocumentAvailableInMainFrame(IWebBrowser chromiumWebBrowser, IBrowser browser);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl,
            string targetFrameName, WindowOpenDisposition targetDisposition, bool userGesture,
            IPopupFeatures popupFeatures, IWindowInfo windowInfo, IBrowserSettings browserSettings,
            ref bool noJavascriptAccess, out IWebBrowser newBrowser);

        void OnAfterCreated(IWebBrowser chromiumWebBrowser, IBrowser browser);

        bool DoClose(IWebBrowser chromiumWebBrowser, IBrowser browser);

        void OnBeforeClose(IWebBrowser chromiumWebBrowser, IBrowser browser);
    }

    public interface ILoadHandler
    {
        void OnLoadingStateChange(IWebBrowser chromiumWebBrowser, LoadingStateChangedEventArgs loadingStateChangedArgs);

        void OnFrameLoadStart(IWebBrowser chromiumWebBrowser, FrameLoadStartEventArgs frameLoadStartArgs);

        void OnFrameLoadEnd(IWebBrowser chromiumWebBrowser, FrameLoadEndEventArgs frameLoadEndArgs);

        void OnLoadError(IWebBrowser chromiumWebBrowser, LoadErrorEventArgs loadErrorArgs);
    }

    public interface IRenderProcessMessageHandler
    {
        void OnFocusedNodeChanged(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IDomNode node);

        void OnContextCreated(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame);

        void OnContextReleased(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame);

        void OnUncaughtException(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame,
            JavascriptException exception);
    }
}
