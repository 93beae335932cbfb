/*
 * Base CefSharp request handler in which every callback keeps Chromium's default behaviour.
 * Boolean callbacks return false, meaning the handler has not taken over the request, and
 * GetResourceRequestHandler returns null so resource loading gets no custom handler. All members
 * are virtual, so a subclass overrides only the callbacks it cares about and inherits the rest.
 */
using System.Security.Cryptography.X509Certificates;
using CefSharp;

namespace DordeTor.Utils
{
	public class DefaultRequestHandler : IRequestHandler
	{
		public virtual bool OnBeforeBrowse(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request, bool userGesture, bool isRedirect)
		{
			// False lets the navigation go ahead; true would cancel it.
			return false;
		}

		public virtual bool OnOpenUrlFromTab(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, string targetUrl, WindowOpenDisposition targetDisposition,
			bool userGesture)
		{
			return false;
		}

		public virtual IResourceRequestHandler GetResourceRequestHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request,
			bool iNavigation, bool isDownload, string requestInitiator, ref bool disableDefaultHandling)
		{
			return null;
		}

		public virtual bool GetAuthCredentials(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, bool isProxy, string host,
			int port, string realm,
			string scheme, IAuthCallback callback)
		{
			// The callback is disposed because it will never be continued; returning false lets
			// the default handling apply, here no credentials are supplied.
			callback.Dispose();
			return false;
		}

		public virtual bool OnQuotaRequest(IWebBrowser chromiumWebBrowser, IBrowser browser, string originUrl, long newSize, IRequestCallback callback)
		{
			callback.Dispose();
			return false;
		}

		public virtual bool OnCertificateError(IWebBrowser chromiumWebBrowser, IBrowser browser, CefErrorCode errorCode, string requestUrl, ISslInfo sslInfo,
			IRequestCallback callback)
		{
			// Not handling the error leaves Chromium to cancel the request for the invalid
			// certificate.
			callback.Dispose();
			return false;
		}

		public virtual bool OnSelectClientCertificate(IWebBrowser chromiumWebBrowser, IBrowser browser, bool isProxy, string host, int port,
			X509Certificate2Collection certificates, ISelectClientCertificateCallback callback)
		{
			callback.Dispose();
			return false;
		}

		/// <summary>
		/// Notification-only callbacks need no action here.
		/// </summary>
		public virtual void OnPluginCrashed(IWebBrowser chromiumWebBrowser, IBrowser browser, string pluginPath)
		{
		}

		public virtual void OnRenderViewReady(IWebBrowser chromiumWebBrowser, IBrowser browser)
		{
		}

		public virtual void OnRenderProcessTerminated(IWebBrowser chromiumWebBrowser, IBrowser browser, CefTerminationStatus status)
		{
		}

		public virtual void OnDocumentAvailableInMainFrame(IWebBrowser chromiumWebBrowser, IBrowser browser)
		{
		}
	}
}
