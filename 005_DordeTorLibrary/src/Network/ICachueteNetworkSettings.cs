/*
 * Adds a settable LastPgRequestId to the base API client settings, plus a way to strip a request's
 * authorization header.
 */
using DordeTor.Library.WireProtocol;
using SexyHttp;

namespace DordeTor.Library.Network {
    public interface ICachueteNetworkSettings : IBaseApiClientSettings {
        string LastPgRequestId { get; set; }
        void StripAuthorizationHeader(HttpApiRequest request);
    }
}
