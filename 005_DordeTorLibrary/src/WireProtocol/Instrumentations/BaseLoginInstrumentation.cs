/*
 * Runs the full base request setup, then calls Settings.StripAuthorizationHeader on each request.
 * Because this happens after the base pass has added the settings headers and any auth header, the
 * strip sees all of them. Settings keeps the concrete DordeTorApiClientSettings type, which
 * StripAuthorizationHeader needs.
 */
using System.Collections.Generic;
using DordeTor.Library.Network.RequestHandlers;
using SexyHttp;

namespace DordeTor.Library.WireProtocol.Instrumentations
{
    public abstract class BaseLoginInstrumentation : BaseInstrumentation
    {
        protected DordeTorApiClientSettings Settings { get; }

        protected BaseLoginInstrumentation(DordeTorApiClientSettings settings, BaseDordeTorLoginRequestHandler requestHandler, HttpApiEndpoint endpoint, HttpApiArguments arguments,
                                           IHttpApiInstrumentation inner)
            : base(settings, requestHandler, endpoint, arguments, inner)
        {
            Settings = settings;
        }

        public override IEnumerable<HttpApiRequest> GetRequests()
        {
            foreach (var request in base.GetRequests())
            {
                Settings.StripAuthorizationHeader(request);
                yield return request;
            }
        }
    }
}
