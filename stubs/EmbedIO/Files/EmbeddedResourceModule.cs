// Stands in for EmbedIO's file module over an assembly's embedded resources (working replacement):
// GET <baseRoute>/a/b.js answers the resource "<pathPrefix>.a.b.js".
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;

namespace EmbedIO.Files
{
    public class EmbeddedResourceModule : IWebModule
    {
        private static readonly Dictionary<string, string> contentTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            [".html"] = "text/html", [".htm"] = "text/html", [".js"] = "application/javascript", [".css"] = "text/css",
            [".json"] = "application/json", [".svg"] = "image/svg+xml", [".png"] = "image/png", [".jpg"] = "image/jpeg",
            [".gif"] = "image/gif", [".woff"] = "font/woff", [".woff2"] = "font/woff2", [".wasm"] = "application/wasm"
        };

        private readonly Assembly assembly;
        private readonly string pathPrefix;

        public EmbeddedResourceModule(string baseRoute, Assembly assembly, string pathPrefix)
        {
            BaseRoute = baseRoute;
            this.assembly = assembly;
            this.pathPrefix = pathPrefix;
        }

        public string BaseRoute { get; }

        public async Task<bool> HandleRequestAsync(HttpContext context)
        {
            var relative = context.Route.Path.Substring(BaseRoute.TrimEnd('/').Length).Trim('/');
            if (relative.Length == 0)
                relative = "index.html";
            using var resource = assembly.GetManifestResourceStream(pathPrefix + "." + relative.Replace('/', '.'));
            if (resource == null)
                return false;
            var response = context.ListenerContext.Response;
            if (contentTypes.TryGetValue(Path.GetExtension(relative), out var contentType))
                response.ContentType = contentType;
            using (var output = context.OpenResponseStream())
                await resource.CopyToAsync(output).ConfigureAwait(false);
            return true;
        }

        public void Dispose()
        {
        }
    }

    public static class WebServerFileExtensions
    {
        public static WebServer WithEmbeddedResources(this WebServer server, string baseRoute, Assembly assembly, string pathPrefix) =>
            server.WithModule(new EmbeddedResourceModule(baseRoute, assembly, pathPrefix));
    }
}
