// Stands in for SexyHttp's HttpApiClient<T>: a client for an attributed interface, generated at run time;
// each call goes through the instrumentation the caller's instrumenter returns (working replacement).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SexyHttp.HttpHandlers;

namespace SexyHttp
{
    /// <summary>The steps of one call: the requests to send, sending one, reading its result, and joining the results.</summary>
    public interface IHttpApiInstrumentation
    {
        IEnumerable<HttpApiRequest> GetRequests();
        Task<HttpHandlerResponse> GetResponse(HttpApiRequest request);
        Task<object> GetResult(HttpApiRequest request, HttpHandlerResponse response);
        object AggregateResult(HttpApiRequest request, HttpHandlerResponse response, object lastResult, object result);
    }

    /// <summary>Wraps or replaces the default instrumentation (inner) of a call.</summary>
    public delegate IHttpApiInstrumentation HttpApiInstrumenter(HttpApiEndpoint endpoint, HttpApiArguments arguments, IHttpApiInstrumentation inner);

    public static class HttpApiClient<T> where T : class
    {
        /// <summary>
        /// A client of T sending to baseUrl through handler; serializerSettings (else the JSON
        /// defaults) write bodies and read answers; defaultHeaders go on every request.
        /// </summary>
        public static T Create(string baseUrl, JsonSerializerSettings serializerSettings, IHttpHandler handler,
            HttpApiInstrumenter instrumenter = null, IEnumerable<HttpHeader> defaultHeaders = null)
        {
            var client = DispatchProxy.Create<T, HttpApiClientProxy>();
            ((HttpApiClientProxy)(object)client).Initialize(new HttpApiClientContext
            {
                BaseUrl = baseUrl,
                SerializerSettings = serializerSettings,
                Handler = handler ?? new WebRequestHttpHandler(),
                Instrumenter = instrumenter,
                DefaultHeaders = defaultHeaders
            });
            return client;
        }
    }

    internal class HttpApiClientContext
    {
        public string BaseUrl;
        public JsonSerializerSettings SerializerSettings;
        public IHttpHandler Handler;
        public HttpApiInstrumenter Instrumenter;
        public IEnumerable<HttpHeader> DefaultHeaders;

        public JsonSerializer CreateSerializer() =>
            JsonSerializer.Create(SerializerSettings ?? JsonConvert.DefaultSettings?.Invoke() ?? new JsonSerializerSettings());
    }

    public class HttpApiClientProxy : DispatchProxy
    {
        private static readonly ConcurrentDictionary<MethodInfo, HttpApiEndpoint> endpoints = new ConcurrentDictionary<MethodInfo, HttpApiEndpoint>();
        private static readonly MethodInfo callTyped = typeof(HttpApiClientProxy).GetMethod(nameof(CallTyped), BindingFlags.NonPublic | BindingFlags.Instance);
        private HttpApiClientContext context;

        internal void Initialize(HttpApiClientContext context) => this.context = context;

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var endpoint = endpoints.GetOrAdd(targetMethod, x => new HttpApiEndpoint(x));
            var arguments = new HttpApiArguments(targetMethod, args ?? new object[0]);
            if (endpoint.ResultType == null)
                return Call(endpoint, arguments);
            return callTyped.MakeGenericMethod(endpoint.ResultType).Invoke(this, new object[] { endpoint, arguments });
        }

        private async Task<TResult> CallTyped<TResult>(HttpApiEndpoint endpoint, HttpApiArguments arguments) =>
            await Call(endpoint, arguments) is TResult result ? result : default;

        private async Task<object> Call(HttpApiEndpoint endpoint, HttpApiArguments arguments)
        {
            IHttpApiInstrumentation inner = new DefaultHttpApiInstrumentation(context, endpoint, arguments);
            var instrumentation = context.Instrumenter?.Invoke(endpoint, arguments, inner) ?? inner;
            object result = null;
            foreach (var request in instrumentation.GetRequests())
            {
                var response = await instrumentation.GetResponse(request);
                var value = await instrumentation.GetResult(request, response);
                result = instrumentation.AggregateResult(request, response, result, value);
            }
            return result;
        }
    }
}
