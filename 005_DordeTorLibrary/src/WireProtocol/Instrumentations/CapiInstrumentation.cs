/*
 * Applies the base request pipeline unchanged. It only narrows the constructor to
 * CapiApiClientSettings and CapiNetworkRequestHandler, so these requests use their own settings
 * and network handler.
 */
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public class CapiInstrumentation : BaseInstrumentation
    {
        public CapiInstrumentation(
            CapiApiClientSettings settings,
            CapiNetworkRequestHandler requestHandler,
            HttpApiEndpoint endpoint,
            HttpApiArguments arguments,
            IHttpApiInstrumentation inner)
            : base(settings, requestHandler, endpoint, arguments, inner)
        {
        }
    }
}
