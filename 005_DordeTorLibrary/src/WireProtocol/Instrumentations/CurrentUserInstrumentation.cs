/*
 * Applies the base request pipeline unchanged. It only narrows the constructor to
 * DordeTorApiClientSettings and CurrentUserRequestHandler, so these requests use that specific
 * network handler.
 */
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public class CurrentUserInstrumentation : BaseInstrumentation
    {
        public CurrentUserInstrumentation(
            DordeTorApiClientSettings settings,
            CurrentUserRequestHandler requestHandler,
            HttpApiEndpoint endpoint,
            HttpApiArguments arguments,
            IHttpApiInstrumentation inner)
            : base(settings, requestHandler, endpoint, arguments, inner)
        {
        }
    }
}
