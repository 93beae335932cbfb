// Stands in for EmbedIO's WebServer, WebServerOptions, HttpListenerMode and HttpVerbs (working replacement over HttpListener, written from 002's callers).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Swan.Logging;

namespace EmbedIO
{
    public enum HttpListenerMode
    {
        EmbedIO,
        Microsoft
    }

    public enum HttpVerbs
    {
        Any,
        Get,
        Post,
        Put,
        Delete,
        Head,
        Options,
        Patch
    }

    public class WebServerOptions
    {
        public List<string> UrlPrefixes { get; } = new List<string>();
        public HttpListenerMode Mode { get; private set; }

        public WebServerOptions WithUrlPrefix(string urlPrefix)
        {
            UrlPrefixes.Add(urlPrefix.EndsWith("/") ? urlPrefix : urlPrefix + "/");
            return this;
        }

        /// <summary>Both modes run on System.Net.HttpListener here.</summary>
        public WebServerOptions WithMode(HttpListenerMode mode)
        {
            Mode = mode;
            return this;
        }
    }

    /// <summary>A module answers the requests whose path starts with its base route.</summary>
    public interface IWebModule : IDisposable
    {
        string BaseRoute { get; }

        /// <summary>Answers the request; false when the module has nothing for it.</summary>
        Task<bool> HandleRequestAsync(HttpContext context);
    }

    /// <summary>Serves its modules on the URL prefixes; modules are tried in the order they were added.</summary>
    public class WebServer : IDisposable
    {
        private readonly WebServerOptions options = new WebServerOptions();
        private readonly List<IWebModule> modules = new List<IWebModule>();
        private HttpListener listener;

        public WebServer(Action<WebServerOptions> configure)
        {
            configure(options);
        }

        public WebServer WithModule(IWebModule module)
        {
            modules.Add(module);
            return this;
        }

        public async Task RunAsync(CancellationToken cancellationToken = default)
        {
            listener = new HttpListener();
            foreach (var prefix in options.UrlPrefixes)
                listener.Prefixes.Add(prefix);
            listener.Start();
            using (cancellationToken.Register(() => listener.Stop()))
            {
                while (!cancellationToken.IsCancellationRequested)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync().ConfigureAwait(false);
                    }
                    catch (Exception) when (cancellationToken.IsCancellationRequested)
                    {
                        break;
                    }
                    _ = Task.Run(() => HandleAsync(context));
                }
            }
        }

        private async Task HandleAsync(HttpListenerContext listenerContext)
        {
            var path = listenerContext.Request.Url.AbsolutePath;
            try
            {
                foreach (var module in modules.Where(x => IsUnder(path, x.BaseRoute)))
                {
                    if (await module.HandleRequestAsync(new HttpContext(listenerContext, module.BaseRoute)).ConfigureAwait(false))
                        return;
                }
                await new HttpContext(listenerContext, "/").SendStandardHtmlAsync(404).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Logger.Log(LogLevel.Error, $"{listenerContext.Request.HttpMethod} {path} failed: {e.Message}", nameof(WebServer), e);
                try
                {
                    await new HttpContext(listenerContext, "/").SendStandardHtmlAsync(500).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    // The answer may already be under way.
                }
            }
        }

        internal static bool IsUnder(string path, string baseRoute) =>
            baseRoute == "/" || path == baseRoute || path.StartsWith(baseRoute.TrimEnd('/') + "/");

        public void Dispose()
        {
            foreach (var module in modules)
                module.Dispose();
            listener?.Close();
        }
    }
}
