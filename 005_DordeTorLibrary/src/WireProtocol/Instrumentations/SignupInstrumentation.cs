/*
 * Reuses the login base unchanged: full base setup, then StripAuthorizationHeader. Unlike
 * LoginInstrumentation, there is no Accept override and the inner result parsing is kept.
 */
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public class SignupInstrumentation : BaseLoginInstrumentation
    {
        public SignupInstrumentation(
            DordeTorApiClientSettings settings,
            SignupRequestHandler requestHandler,
            HttpApiEndpoint endpoint,
            HttpApiArguments arguments,
            IHttpApiInstrumentation inner)
            : base(settings, requestHandler, endpoint, arguments, inner)
        {
        }
    }
}
