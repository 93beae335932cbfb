/*
 * Keeps its base's service handling but never refreshes credentials on 401.
 */
using System.Threading.Tasks;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Instrumentations;
using SexyHttp;
using static DordeTor.Library.WireProtocol.Instrumentations.BaseInstrumentation;

namespace DordeTor.Library.Network.RequestHandlers {
	public class CurrentUserRequestHandler : CacahueteNetworkRequestHandler {
		public CurrentUserRequestHandler(DordeTorApiClientSettings settings) : base(settings) {
		}

		/// <summary>
		/// Repeated 401s end in a NetworkFailureException once MaxAttempts is used up.
		/// </summary>
		protected override Task<RetryMode> HandleUnauthorized(HttpApiRequest request, HttpApiResponse response) {
			// skip the re-authentication path here and just retry after a delay
			return Task.FromResult(RetryMode.Delay);
		}
	}
}
