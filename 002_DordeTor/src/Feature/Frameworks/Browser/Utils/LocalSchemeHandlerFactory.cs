/*
 * Serves requests for one scheme and host inside the embedded browser. Create rejects a mismatched
 * scheme or host with a 404. It then tries three sources in order: embedded assembly resources
 * under /resources, files on disk via the first matching path-to-URL mapping, and finally named
 * route handlers supplied by the application. Anything unmatched gets a 404 error page. MIME types
 * come from the file extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using CefSharp;
using DordeTor.Library.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Feature.Frameworks.Browser.Utils
{
    public class LocalSchemeHandlerFactory : ISchemeHandlerFactory
    {
        private readonly Func<Dictionary<string, Func<IRequest, IResourceHandler>>> handlerProvider;
        private readonly string schemeToHandle;
        private readonly string hostToHandle;
        private readonly PathToUrlMapping[] pathToUrlMappings;

        public LocalSchemeHandlerFactory(string schemeToHandle, string hostToHandle,
            Func<Dictionary<string, Func<IRequest, IResourceHandler>>> handlerProvider,
            params PathToUrlMapping[] pathToUrlMappings)
        {
            this.schemeToHandle = schemeToHandle;
            this.hostToHandle = hostToHandle;
            this.pathToUrlMappings = pathToUrlMappings;
            this.handlerProvider = handlerProvider;
        }

        /// <summary>
        /// Order matters: a /resources path is never looked up in the mappings or routes, and a
        /// mapped URL never reaches the route handlers.
        /// </summary>
        IResourceHandler? ISchemeHandlerFactory.Create(IBrowser browser, IFrame frame, string schemeName,
            IRequest request)
        {
            Logger.LogInfo($"attempted {request.Url}");

            var uri = new Uri(request.Url);

            // A null scheme or host disables that check.
            if (schemeToHandle != null && !schemeName.Equals(schemeToHandle, StringComparison.OrdinalIgnoreCase))
            {
                return ResourceHandler.ForErrorMessage(
                    $"SchemeName {schemeName} does not match the expected SchemeName of {schemeToHandle}.",
                    HttpStatusCode.NotFound);
            }

            if (hostToHandle != null && !uri.Host.Equals(hostToHandle, StringComparison.OrdinalIgnoreCase))
            {
                return ResourceHandler.ForErrorMessage(
                    $"HostName {uri.Host} does not match the expected HostName of {hostToHandle}.",
                    HttpStatusCode.NotFound);
            }

            if (uri.PathAndQuery.StartsWith("/resources", StringComparison.OrdinalIgnoreCase))
            {
                return HandleResourceRequest(uri);
            }

            // Mappings are matched by case-insensitive prefix on the full URI; when several
            // prefixes fit, the one listed earliest wins.
            var mapping = Array.Find(pathToUrlMappings, x => uri.AbsoluteUri.StartsWith(x.BaseUrl, StringComparison.OrdinalIgnoreCase));
            if (mapping is { })
            {
                return GetFile(mapping.GetFilePath(uri.AbsoluteUri));
            }

            // If hostToHandle is null this comparison is always false, so route handlers are never
            // consulted.
            if (uri.Host.Equals(hostToHandle, StringComparison.OrdinalIgnoreCase))
            {
                var route = handlerProvider()
                    .FirstOrDefault(x => uri.LocalPath.Equals(x.Key, StringComparison.OrdinalIgnoreCase));
                if (route.Value != null)
                {
                    return route.Value(request);
                }
            }

            return ResourceHandler.ForErrorMessage($"No routing found for {uri.AbsoluteUri}.",
                HttpStatusCode.NotFound);
        }

        private static IResourceHandler HandleResourceRequest(Uri uri)
        {
            var mimeType = GetMimeType(uri.Segments.Last());
            // Folder segments become a dotted manifest name: "resources/" turns into the
            // "DordeTor." prefix, dashes become underscores and slashes dots, while the file name
            // keeps its dashes. Example: /resources/my-app/main.js gives DordeTor.my_app.main.js.
            var embeddedResourceName = string.Concat(uri.Segments
                .Take(uri.Segments.Length - 1)
                .Select(x => x.Replace("resources/", "DordeTor.").Replace("-", "_").Replace("/", "."))
                .Concat(new[] { uri.Segments.Last() }))
                .TrimStart('.');

            // Any failure to locate or open the resource is logged and turned into a 404 instead
            // of surfacing inside CEF.
            try
            {
                return ResourceHandler.FromStream(
                    EmbeddedResourceUtil.GetEmbeddedResourceStream(Assembly.GetExecutingAssembly(),
                        embeddedResourceName),
                    mimeType);
            }
            catch (Exception ex)
            {
                Logger.LogWarning($"Failed to load embedded resource via cefSharp. Resource name: {embeddedResourceName}", ex);
                return ResourceHandler.ForErrorMessage("Failed to load. Unable to find resource.",
                    HttpStatusCode.NotFound);
            }
        }

        /// <summary>
        /// A missing file yields a 404 page naming the path; an existing file is streamed with a
        /// MIME type from its extension.
        /// </summary>
        private static IResourceHandler GetFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                return ResourceHandler.FromStream(File.OpenRead(filePath), GetMimeType(filePath));
            }

            return ResourceHandler.ForErrorMessage($"File Not Found - {filePath}", HttpStatusCode.NotFound);
        }

        public static string GetMimeType(string fileName)
        {
            var extension = Path.GetExtension(fileName);
            // .wasm is mapped explicitly, ignoring case; every other extension falls back to
            // CefSharp's own table.
            if (extension.ToLower() == ".wasm")
            {
                return "application/wasm";
            }

            return ResourceHandler.GetMimeType(extension);
        }
    }
}
