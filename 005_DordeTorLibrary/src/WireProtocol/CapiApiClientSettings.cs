/*
 * Adds CAPI-specific client settings on top of the shared base settings.
 */
using System.Collections.Generic;
using SexyHttp;

namespace DordeTor.Library.WireProtocol
{
    public class CapiApiClientSettings : DordeTor.Library.Network.BaseApiClientSettings
    {
        public CapiApiClientSettings(GlobalApiClientSettings globalSettings) : base(globalSettings)
        {
        }

        /// <summary>
        /// The endpoint is ignored, so every call uses one base URL. Trailing slashes are removed,
        /// so "base/" becomes "base".
        /// </summary>
        public override string GetBaseUrl(HttpApiEndpoint endpoint = null) => GlobalSettings.Environment.CapiBaseUrl.ToString().TrimEnd('/');

        public override List<HttpHeader> GetHttpHeaders(HttpApiRequest request)
        {
            var headers = base.GetHttpHeaders(request);

            // CAPI api needs an Accept: application/json header
            headers.Add(new HttpHeader("Accept", new[] { "application/json" }));

            return headers;
        }
    }
}
