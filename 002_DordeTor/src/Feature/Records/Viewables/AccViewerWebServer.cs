/*
 * Runs the local web server that the viewer page loads from. GET requests under /cdn,
 * /derivativeservice and /modeldata are mapped to local files through the current project's binary
 * resource downloader and streamed back, or answered with 404. Text messages on the /cdnws
 * WebSocket are answered with bulk responses from the project's viewable repository. All other
 * paths are served from embedded web resources. OnStarting gets the project context and OnStopped
 * disposes it, so model-data requests depend on the server having started. The WebSocket module
 * takes and disposes its own project context.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using EmbedIO;
using EmbedIO.Files;
using EmbedIO.WebSockets;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Utils;
using DordeTor.Library;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Feature.Records.Viewables
{

	internal class AccViewerWebServer : LocalWebServer
	{
		/// <summary>
		/// A singleton: the constructor is private and binds the server to the viewer's fixed local
		/// port.
		/// </summary>
		public static readonly AccViewerWebServer Instance = new AccViewerWebServer();

		/// <summary>
		/// Null until OnStarting runs; HandleModelData dereferences it through FilePathFromUrlPath.
		/// </summary>
		private ProjectContext projectContext;

		private AccViewerWebServer() : base(LocalWebServerPort.AccViewer) { }

		protected override WebServer ConfigureServer(WebServer newServer)
		{
			return newServer
				.WithAction("/cdn", HttpVerbs.Get, HandleModelData)
				.WithAction("/derivativeservice", HttpVerbs.Get, HandleModelData)
				.WithAction("/modeldata", HttpVerbs.Get, HandleModelData)
				.WithModule(new OtgWebSocketModule("/cdnws"))
				.WithEmbeddedResources("/", Assembly.GetExecutingAssembly(), "DordeTor.web.Acc.AccViewer");
		}

		protected override void OnStarting()
		{
			// The context belongs to whichever project is current at start time; switching
			// projects needs a server restart to pick up the new one.
			projectContext = GalbeVanContext.Instance.ProjectContext(App.Current.DordeTorApplication.CurrentProject.Uid);
		}

		protected override void OnStopped()
		{
			projectContext.Dispose();
		}

		private async Task HandleModelData(IHttpContext ctx)
		{
			var filePath = FilePathFromUrlPath(ctx.Route.Path);
			if (filePath != null)
			{
				// The file is opened read-only, and both streams are disposed before the handler
				// returns.
				using (var file = File.OpenRead(filePath))
				using (var response = ctx.OpenResponseStream())
				{
					await file.CopyToAsync(response).ConfigureAwait(false);
					return;
				}
			}

			await ctx.SendStandardHtmlAsync(404).ConfigureAwait(false);
		}

		private string FilePathFromUrlPath(string urlPath)
		{
			// The runtime is initialised before the project context's downloader is touched.
			RootNamespace.InitRuntimeIfNeeded();
			var relativeFilePath = projectContext.BinaryResourceDownloader.RelativeFilePathFromUrlPath(urlPath);
			// A null relative path gives a null file path, and File.Exists(null) is false, so
			// unknown URLs come back as null and produce the 404.
			var filePath = relativeFilePath == null ? null : Configuration.GalbeVanResource(relativeFilePath);
			return File.Exists(filePath) ? filePath : null;
		}
	}

	internal class OtgWebSocketModule : WebSocketModule
	{
		private const int TextMessageType = 1;

		/// <summary>
		/// Gets a separate project context when the module is built, independent of the one the
		/// server opens in OnStarting.
		/// </summary>
		private readonly ProjectContext projectContext = GalbeVanContext.Instance.ProjectContext(App.Current.DordeTorApplication.CurrentProject.Uid);

		public OtgWebSocketModule(string urlPath) : base(urlPath, true)
		{
			AddProtocol("undefined");
		}

		protected override Task OnMessageReceivedAsync(IWebSocketContext context, byte[] buffer, IWebSocketReceiveResult result)
		{
			// Only text messages are answered; binary and other message types complete without a
			// reply.
			if (result.MessageType == TextMessageType)
			{
				RootNamespace.InitRuntimeIfNeeded();
				// The raw received buffer is handed to the repository unparsed.
				var response = projectContext.ObjectRepository.ViewableRepository.GetBulkResponseForRequest(buffer);
				return SendAsync(context, response);
			}

			return Task.CompletedTask;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RootNamespace.InitRuntimeIfNeeded();
				// Releases the context this module got at construction, after the runtime is
				// initialised.
				projectContext.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
