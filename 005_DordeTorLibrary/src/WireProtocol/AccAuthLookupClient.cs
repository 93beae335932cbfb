/*
 * Provides auth-type lookup through a lazily created singleton that forwards the request to the
 * shared CAPI client. Static helpers turn a JSON auth-init reply into a
 * WireAuthenticationInitResponse.
 */
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SexyHttp;

namespace DordeTor.Library.WireProtocol
{
    public class AccAuthLookupClient : IAccAuthLookupApi
    {
        internal const string AuthInitPath = "v2/sessions/auth/init";

        private static readonly System.Lazy<IAccAuthLookupApi> instance = new System.Lazy<IAccAuthLookupApi>(() => new AccAuthLookupClient());

        public static IAccAuthLookupApi Instance
        {
            get
            {
                return instance.Value;
            }
        }

        public Task<WireAuthenticationInitResponse> LookupAuthType(WireAuthInitRequest body)
        {
            return CapiApiClient.Instance.AuthenticationInitialize(body);
        }

        /// <summary>
        /// Missing keys give null fields, and a missing au_enabled gives false. Text that is not
        /// valid JSON makes JObject.Parse throw.
        /// </summary>
        internal static WireAuthenticationInitResponse ParseResponse(string responseBody)
        {
            JObject parsedResponse = JObject.Parse(responseBody);

            return new WireAuthenticationInitResponse
            {
                AuthType = ParseAuthType(parsedResponse["auth_type"]?.Value<string>()),
                RedirectUrl = parsedResponse["redirect_url"]?.Value<string>(),
                AuDataCenterEnabled = parsedResponse["au_enabled"]?.Value<bool>() ?? false,
            };
        }

        internal static AuthType ParseAuthType(string authType)
        {
            // Matching is exact and case-sensitive. Any other value yields Default, including null
            // from a missing key.
            switch (authType)
            {
                case "autodesk":
                    return AuthType.Oxygen;

                case "saml":
                    return AuthType.Saml;

                default:
                    return AuthType.Default;
            }
        }
    }
}
