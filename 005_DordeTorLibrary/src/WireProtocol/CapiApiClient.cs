/*
 * Holds process-wide CAPI settings, a request handler and a lazily created typed HTTP client.
 * Static initializers run in textual order, so Settings exists before RequestHandler uses it. The
 * client is built on first Instance access with the base URL read once at that moment, and every
 * call is wrapped in a CapiInstrumentation that shares those settings and that handler.
 */
using System;
using DordeTor.Library.WireProtocol.Instrumentations;
using SexyHttp.HttpHandlers;

namespace DordeTor.Library.WireProtocol
{
    public class CapiApiClient
    {
        public static CapiApiClientSettings Settings { get; } = new CapiApiClientSettings(GlobalApiClientSettings.Shared);

        public static DordeTor.Library.Network.RequestHandlers.CapiNetworkRequestHandler RequestHandler { get; } = new Network.RequestHandlers.CapiNetworkRequestHandler(Settings);

        private static readonly System.Lazy<ICapiApi> instance = new System.Lazy<ICapiApi>(CreateClient);

        private static ICapiApi api;

        public static ICapiApi Instance
        {
            get
            {
                return instance.Value;
            }
        }

        private static ICapiApi CreateClient()
        {
            string baseUrl = Settings.GetBaseUrl();

            SexyHttp.HttpApiInstrumenter instrument = InstrumentCall;

            api = SexyHttp.HttpApiClient<ICapiApi>.Create(baseUrl, null, new WebRequestHttpHandler(), instrument);

            return api;
        }

        private static SexyHttp.IHttpApiInstrumentation InstrumentCall(
            SexyHttp.HttpApiEndpoint endpoint,
            SexyHttp.HttpApiArguments arguments,
            SexyHttp.IHttpApiInstrumentation inner)
        {
            return new CapiInstrumentation(Settings, RequestHandler, endpoint, arguments, inner);
        }
    }
}
