/*
 * Settings an API client reads for its requests: the base URL per endpoint, proxy, user agent,
 * extra headers and the auth header handler, plus backoff and attempt limits, with
 * WillPerformRequest receiving each request as a hook.
 */
using System.Collections.Generic;
using SexyHttp;
using SexyProxy;
using System.Net;

namespace DordeTor.Library.WireProtocol
{
    public interface IBaseApiClientSettings
    {
        GlobalApiClientSettings GlobalSettings { get; }
        int MaximumBackoff { get; }
        int BackoffBase { get; }
        int MaxAttempts { get; }

        IAuthHeaderHandler AuthHeaderHandler { get; }

        void WillPerformRequest(HttpApiRequest request);
        string GetBaseUrl(HttpApiEndpoint endpoint);
        IWebProxy? GetProxy();
        string UserAgent();
        List<HttpHeader> GetHttpHeaders(HttpApiRequest request);
    }
}
