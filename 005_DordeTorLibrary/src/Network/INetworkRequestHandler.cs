/*
 * Sends API requests through a requester interceptor in two ways. PerformNetworkRequestWithRetries
 * returns just the response. PerformNetworkRequest returns a tuple of retry mode, response, wire
 * error and exception, so the caller sees why a call failed and which retry mode applies. Further
 * interceptors are added with RegisterRequestInterceptor.
 */
using System.Threading.Tasks;
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.Network {
    public interface INetworkRequestHandler {
        Task<HttpHandlerResponse> PerformNetworkRequestWithRetries(
            IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requester,
            HttpApiRequest request);

        Task<(DordeTor.Library.WireProtocol.Instrumentations.BaseInstrumentation.RetryMode, HttpHandlerResponse, DordeTor.Library.WireProtocol.WireError result,
            System.Exception Exception)> PerformNetworkRequest(
            IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requester,
            HttpApiRequest request);

        void RegisterRequestInterceptor(
            IRequestInterceptor<HttpApiRequest, HttpHandlerResponse> requestInterceptor);
    }
}
