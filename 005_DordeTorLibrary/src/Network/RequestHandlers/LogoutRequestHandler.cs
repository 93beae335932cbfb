/*
 * Logout handler that overrides the unauthorized and service-unavailable hooks to return
 * RetryMode.None, so neither response asks for a retry. All other behaviour comes from
 * BaseNetworkRequestHandler.
 */
using System.Threading.Tasks;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Instrumentations;
using SexyHttp;

namespace DordeTor.Library.Network.RequestHandlers {
    public class LogoutRequestHandler : BaseNetworkRequestHandler {
        public LogoutRequestHandler(DordeTorApiClientSettings settings) : base(settings) {
        }

        protected override Task<BaseInstrumentation.RetryMode> HandleUnauthorized(HttpApiRequest request, HttpApiResponse response) {
            return Task.FromResult(BaseInstrumentation.RetryMode.None);
        }

        protected override Task<BaseInstrumentation.RetryMode> HandleServiceUnavailable(HttpApiResponse response,
            string errorContent, WireError wireError) {
            return Task.FromResult(BaseInstrumentation.RetryMode.None);
        }
    }
}
