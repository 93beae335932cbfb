/*
 * Wraps an inner IHttpApiInstrumentation with client-wide request setup. GetRequests lazily takes
 * each request from the inner instrumentation and stamps it with the endpoint's base URL, the
 * settings headers, an optional auth header and the proxy. GetResponse notifies the settings
 * through WillPerformRequest, then lets the network request handler run the send with retries,
 * reaching inner.GetResponse through the requester. Result parsing stays with the inner
 * instrumentation, and subclasses override these virtual steps to add or remove request details.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DordeTor.Library.Network;
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public class BaseInstrumentation : IHttpApiInstrumentation
    {
        public enum RetryMode
        {
            None,
            Now,
            Delay,
            Fail
        }

        protected readonly IBaseApiClientSettings baseSettings;
        protected readonly INetworkRequestHandler networkRequestHandler;
        protected readonly HttpApiEndpoint endpoint;
        protected readonly HttpApiArguments arguments;
        protected readonly IHttpApiInstrumentation inner;
        protected readonly IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requester;

        public BaseInstrumentation(IBaseApiClientSettings baseSettings, INetworkRequestHandler networkRequestHandler, HttpApiEndpoint endpoint, HttpApiArguments arguments, IHttpApiInstrumentation inner)
        {
            this.baseSettings = baseSettings;
            this.endpoint = endpoint;
            this.arguments = arguments;
            this.inner = inner;
            this.networkRequestHandler = networkRequestHandler;

            // Wrapping inner.GetResponse as an interceptor hands control of the actual send to
            // PerformNetworkRequestWithRetries, so the network request handler decides when, and
            // how often, the inner send runs.
            this.requester = new RequestInterceptorRequestAction<HttpApiRequest, HttpHandlerResponse>(async x => await this.inner.GetResponse(x));
        }

        public virtual IEnumerable<HttpApiRequest> GetRequests()
        {
            foreach (HttpApiRequest request in inner.GetRequests())
            {
                request.Url.BaseUrl = baseSettings.GetBaseUrl(endpoint);
                request.Headers.AddRange(baseSettings.GetHttpHeaders(request));

                // The auth header is fetched for each request as it is enumerated, so a header
                // that changes between enumerations is picked up fresh; a null header adds
                // nothing.
                HttpHeader authHeader = baseSettings?.AuthHeaderHandler?.Header();
                if (authHeader is object)
                {
                    request.Headers.Add(authHeader);
                }

                SetUpProxy(request);

                yield return request;
            }
        }

        protected void SetBaseUrl(HttpApiRequest request)
        {
            request.Url.BaseUrl = baseSettings.GetBaseUrl(endpoint);
        }

        public virtual async Task<HttpHandlerResponse> GetResponse(HttpApiRequest request)
        {
            baseSettings.WillPerformRequest(request);
            return await networkRequestHandler.PerformNetworkRequestWithRetries(requester, request);
        }

        private void SetUpProxy(HttpApiRequest request)
        {
            request.Proxy = baseSettings.GetProxy();
        }

        public virtual Task<object?> GetResult(HttpApiRequest request, HttpHandlerResponse response)
        {
            return inner.GetResult(request, response);
        }

        /// <summary>
        /// Keeps only the newest result and discards lastResult, so when the inner instrumentation
        /// yields several requests, the last response's result wins.
        /// </summary>
        public virtual object? AggregateResult(HttpApiRequest request, HttpHandlerResponse response, object? lastResult, object? result)
        {
            return result;
        }
    }
}
