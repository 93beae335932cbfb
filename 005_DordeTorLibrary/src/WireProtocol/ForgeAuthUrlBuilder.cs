/*
 * Builds the Forge authorize URL that starts a PKCE login or signup; the two public methods differ
 * only in the redirect_to_registration flag sent inside authoptions.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol
{
    public static class ForgeAuthUrlBuilder
    {
        public static string BuildLoginUrl(DordeTorEnvironment environment, string codeChallenge, string redirectUri, string email)
        {
            return BuildAuthorizeUrl(environment, codeChallenge, redirectUri, false, email);
        }

        public static string BuildSignupUrl(DordeTorEnvironment environment, string codeChallenge, string redirectUri, string email = null)
        {
            return BuildAuthorizeUrl(environment, codeChallenge, redirectUri, true, email);
        }

        private static string BuildAuthorizeUrl(DordeTorEnvironment environment, string codeChallenge, string redirectUri, bool redirectToRegistration, string email)
        {
            string baseUrl = environment.ForgeBaseUrl.ToString().TrimEnd('/');
            string clientId = ForgeAuthConfiguration.GetClientId(environment);
            // The flag is sent as a string and a null email as empty text, e.g.
            // {"redirect_to_registration":"false","email":""}.
            string authOptions = JsonConvert.SerializeObject(new { redirect_to_registration = redirectToRegistration ? "true" : "false", email = email ?? string.Empty });

            // ParseQueryString returns a collection whose ToString URL-encodes keys and values, so
            // the scope's spaces and the JSON are escaped in the result.
            NameValueCollection query = HttpUtility.ParseQueryString(string.Empty);
            query["response_type"] = "code";
            query["client_id"] = clientId;
            query["redirect_uri"] = redirectUri;
            query["scope"] = ForgeAuthConfiguration.OAuthScope;
            query["prompt"] = "login";
            query["code_challenge"] = codeChallenge;
            // S256 tells the server the challenge is the SHA-256 of the verifier later sent to the
            // token endpoint.
            query["code_challenge_method"] = "S256";
            query["authoptions"] = authOptions;

            return $"{baseUrl}/authentication/v2/authorize?{query}";
        }
    }
}
