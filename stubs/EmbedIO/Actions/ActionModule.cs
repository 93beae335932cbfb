// Stands in for EmbedIO's action modules and WithAction: a handler for one verb under a base route (working replacement).
using System;
using System.Net.Http;
using System.Threading.Tasks;
using EmbedIO.Actions;

namespace EmbedIO.Actions
{
    public class ActionModule : IWebModule
    {
        private readonly HttpVerbs verb;
        private readonly Func<IHttpContext, Task> handler;

        public ActionModule(string baseRoute, HttpVerbs verb, Func<IHttpContext, Task> handler)
        {
            BaseRoute = baseRoute;
            this.verb = verb;
            this.handler = handler;
        }

        public string BaseRoute { get; }

        public async Task<bool> HandleRequestAsync(HttpContext context)
        {
            if (verb != HttpVerbs.Any && !string.Equals(context.ListenerContext.Request.HttpMethod, verb.ToString(), StringComparison.OrdinalIgnoreCase))
                return false;
            await handler(context).ConfigureAwait(false);
            return true;
        }

        public void Dispose()
        {
        }
    }
}

namespace EmbedIO
{
    public static class WebServerActionExtensions
    {
        public static WebServer WithAction(this WebServer server, string baseRoute, HttpVerbs verb, Func<IHttpContext, Task> handler) =>
            server.WithModule(new ActionModule(baseRoute, verb, handler));
    }
}
