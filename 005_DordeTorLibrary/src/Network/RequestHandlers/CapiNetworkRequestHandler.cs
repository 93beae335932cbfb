/*
 * Keeps the base error handling except on 401, where it first swaps in a newer stored auth header
 * and otherwise requests a new token. Either success retries immediately, and a failed renewal
 * fails the request.
 */
using System.Threading.Tasks;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Instrumentations;
using SexyHttp;
using static DordeTor.Library.WireProtocol.Instrumentations.BaseInstrumentation;

namespace DordeTor.Library.Network.RequestHandlers {
	public class CapiNetworkRequestHandler : BaseNetworkRequestHandler {

		public CapiNetworkRequestHandler(IBaseApiClientSettings settings) : base(settings) {
		}

		protected override async Task<RetryMode> HandleUnauthorized(HttpApiRequest request, HttpApiResponse response) {
			if (ReplaceAuthHeaderIfOld(request)) {
				return RetryMode.Now;
			}
			return (await RequestReAuth(request)) ? RetryMode.Now : RetryMode.Fail;
		}
	}
}
