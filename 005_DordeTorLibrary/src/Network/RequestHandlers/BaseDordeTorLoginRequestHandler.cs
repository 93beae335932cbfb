using System.Threading.Tasks;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Instrumentations;
using SexyHttp;
using static DordeTor.Library.WireProtocol.Instrumentations.BaseInstrumentation;

namespace DordeTor.Library.Network.RequestHandlers {
	/// <summary>
	/// Login handler that stores the returned token against the email it was built with.
	/// </summary>
	public abstract class BaseDordeTorLoginRequestHandler : CacahueteNetworkRequestHandler {
		protected readonly string email;

		protected abstract string GetEmail(HttpApiArguments arguments);
		protected abstract string ExtractToken(HttpApiResponse response);

		protected BaseDordeTorLoginRequestHandler(DordeTorApiClientSettings settings, HttpApiArguments arguments) : base(settings) {
			// An abstract method is called from the constructor, so overrides run before the
			// derived constructor body and must not rely on derived fields.
			this.email = GetEmail(arguments);
		}

		protected override void ProcessSuccessfulResponse(HttpApiRequest request, HttpApiResponse response) {
			base.ProcessSuccessfulResponse(request, response);
			var accessToken = ExtractToken(response);
			if (accessToken != null) {
				// A response without a token leaves any stored credentials unchanged.
				Settings.GlobalSettings.CredentialManager.SetDordeTorCredentials(email, accessToken);
			}
		}

		protected override Task<RetryMode> HandleForbidden(HttpApiResponse response) {
			// there will never be a second chance so just return. we don't call Base as it will log then retry...
			return Task.FromResult(RetryMode.None);
		}

		/// <summary>
		/// Returns None, which hands the 503 response back to the caller instead of retrying or
		/// throwing.
		/// </summary>
		protected override Task<RetryMode> HandleServiceUnavailable(HttpApiResponse response, string errorContent, WireError wireError) {
			// don't switch the model into maintenance mode (as CacahueteNetworkRequestHandler.HandleServiceUnavailable does)
			return Task.FromResult(RetryMode.None);
		}
	}
}
