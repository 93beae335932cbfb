/*
 * Screens every outbound request of a CefSharp browser. Requests to http or https hosts other than
 * localhost go to a single shared resource handler. That handler serves only one font path, taken
 * from the application's packed resources, and answers everything else with a logged 404. Requests
 * to localhost and to other schemes get no custom handler, so the browser loads them normally.
 * Render-process termination and main-frame document availability are passed on as events.
 */
using System;
using System.Linq;
using System.Net;
using System.Windows;
using CefSharp;
using CefSharp.Handler;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using IResourceHandler = CefSharp.IResourceHandler;

namespace DordeTor.Feature.Records.Viewables
{
	public class AccViewerRequestHandler : DefaultRequestHandler
	{
		/// <summary>
		/// A single instance answers every intercepted remote request, so it must not keep
		/// per-request state.
		/// </summary>
		private readonly AccViewerCustomResourceRequestHandler customResourceRequestHandler = new AccViewerCustomResourceRequestHandler();
		public event EventHandler<CefTerminationStatus> RenderProcessTerminated;
		public event EventHandler<EventArgs> DocumentAvailableInMainFrame;

		public override void OnRenderProcessTerminated(IWebBrowser browserControl, IBrowser browser, CefTerminationStatus status)
		{
			RenderProcessTerminated?.Invoke(this, status);
		}

		public override void OnDocumentAvailableInMainFrame(IWebBrowser browserControl, IBrowser browser) => DocumentAvailableInMainFrame?.Invoke(this, null);

		public override IResourceRequestHandler GetResourceRequestHandler(
			IWebBrowser chromiumWebBrowser,
			IBrowser browser,
			IFrame frame,
			IRequest request,
			bool isNavigation,
			bool isDownload,
			string requestInitiator,
			ref bool disableDefaultHandling)
		{
			var uri = new Uri(request.Url);
			if ((uri.Scheme == "http" || uri.Scheme == "https") &&
				uri.Host != "localhost")
			{
				return customResourceRequestHandler;
			}

			// Returning null leaves default loading in place, which lets the localhost viewer
			// server and non-http schemes through untouched.
			return null;
		}
	}

	internal class AccViewerCustomResourceRequestHandler : ResourceRequestHandler
	{
		protected override IResourceHandler GetResourceHandler(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IRequest request)
		{
			var uri = new Uri(request.Url);
			// Only paths under this font directory on this host are served, for example
			// /ArtifaktElement/TTF/x.ttf; any other remote URL falls through to the block below.
			if (uri.Host == "fonts.autodesk.com" && uri.AbsolutePath.StartsWith("/ArtifaktElement/TTF/"))
				return TryGetFonts(uri);

			// The URL is logged through the token-censoring helper so that query tokens are not
			// written to the log as-is.
			Logger.LogWarning($"Blocked acc-viewer remote request {GlobalApiClientSettings.CensorTokenOnProduction(uri.AbsoluteUri)}");
			return ResourceHandler.ForErrorMessage(string.Empty, HttpStatusCode.NotFound);
		}

		private IResourceHandler TryGetFonts(Uri uri)
		{
			// The last URL segment becomes the resource file name: ".../TTF/x.ttf" gives "x.ttf".
			var fontFileName = uri.Segments.Last();
			var fontUri = new Uri("pack://application:,,,/DordeTor.Ui;component/Fonts/" + fontFileName);
			try
			{
				// Any exception here, such as a font with no matching packed resource, is logged
				// and answered with a 404 instead of being thrown into CEF.
				var resourceInfo = System.Windows.Application.GetResourceStream(fontUri);
				return ResourceHandler.FromStream(resourceInfo.Stream, "application/octet-stream");
			}
			catch (Exception ex)
			{
				Logger.LogWarning($"Failed to load font resource: {fontUri} for {uri}", ex);
				return ResourceHandler.ForErrorMessage(string.Empty, HttpStatusCode.NotFound);
			}
		}
	}
}
