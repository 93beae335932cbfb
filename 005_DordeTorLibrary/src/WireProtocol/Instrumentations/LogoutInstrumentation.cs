/*
 * Ignores the response body. GetResult clears the stored user information through the credential
 * manager whatever status code came back, then returns null instead of calling the inner result
 * parser.
 */
using System.Threading.Tasks;
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public class LogoutInstrumentation : BaseInstrumentation
    {
        public LogoutInstrumentation(
            DordeTorApiClientSettings settings,
            LogoutRequestHandler requestHandler,
            HttpApiEndpoint endpoint,
            HttpApiArguments arguments,
            IHttpApiInstrumentation inner)
            : base(settings, requestHandler, endpoint, arguments, inner)
        {
        }

        public override Task<object?> GetResult(HttpApiRequest request, HttpHandlerResponse response)
        {
            baseSettings.GlobalSettings.CredentialManager.ClearUserInformation();
            return Task.FromResult<object?>(null);
        }
    }
}
