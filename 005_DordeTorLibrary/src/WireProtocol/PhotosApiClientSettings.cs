/*
 * Settings for the photo backend, built on the shared global settings. Base URLs combine the
 * environment's UnifiedPhotoBackendUrl with a version taken from the endpoint's
 * ApiVersionAttribute, or 0 when it has none. Headers extend the base set with gzip and JSON
 * accept headers. StripAuthorizationHeader can remove the auth header from a built request.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DordeTor.Library.Network;
using SexyHttp;

namespace DordeTor.Library.WireProtocol
{
    public class PhotosApiClientSettings : BaseApiClientSettings, ICachueteNetworkSettings
    {
        public const int DefaultApiVersion = 0;

        public string LastPgRequestId { get; set; }
        public string VersionedBaseUrl => DeriveVersionedBaseUrl(DefaultApiVersion);
        public string UserName { get; set; }

        public bool IsDefaultAuthenticationHeaderEnabled { get; set; } = true;

        public PhotosApiClientSettings(GlobalApiClientSettings globalSettings = null) : base(globalSettings)
        {
        }

        public override string GetBaseUrl(HttpApiEndpoint endpoint = null)
        {
            // A null endpoint, or a method without ApiVersionAttribute, gets version 0.
            var attribute = endpoint?.Method.GetCustomAttribute<ApiVersionAttribute>();

            if (attribute != null)
            {
                return DeriveVersionedBaseUrl(attribute.Version);
            }
            return DeriveVersionedBaseUrl(DefaultApiVersion);
        }

        public string DeriveVersionedBaseUrl(int version)
        {
            return $"{GlobalSettings.Environment.UnifiedPhotoBackendUrl.AbsoluteUri}v{version}";
        }

        public override List<HttpHeader> GetHttpHeaders(HttpApiRequest request)
        {
            var headers = base.GetHttpHeaders(request);

            headers.Add(new HttpHeader("Accept-Encoding", "gzip"));
            headers.Add(new HttpHeader("Accept", "application/json"));

            return headers;
        }

        public void StripAuthorizationHeader(HttpApiRequest request)
        {
            // The name match is case-sensitive, and SingleOrDefault throws if the request has more
            // than one header with that name.
            var authHeader = request.Headers.SingleOrDefault(x => x.Name == this.AuthHeaderHandler.Name);
            if (authHeader != null)
            {
                request.Headers.Remove(authHeader);
            }
        }
    }
}
