/*
 * Calls the Forge authentication v2 token and revoke endpoints over one shared HttpClient. It
 * covers the PKCE authorization-code exchange, the refresh-token grant and access-token
 * revocation. Each method reads the environment from GlobalApiClientSettings.Shared when called,
 * so client id and base URL follow the current environment. Authenticate and RefreshToken both
 * post form data through ExchangeToken, which throws on a non-success status. RevokeToken only
 * logs a failure.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using DordeTor.Foundation.Models;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol
{
    public class ForgeAuthClient : IForgeAuthApi
    {
        /// <summary>
        /// Lazy builds the single instance on first access, using its default thread-safe mode.
        /// </summary>
        public static IForgeAuthApi Instance => instance.Value;

        /// <summary>
        /// One HttpClient is reused for every request made by this class.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();
        private static readonly Lazy<IForgeAuthApi> instance = new Lazy<IForgeAuthApi>(() => new ForgeAuthClient());

        public async Task<WireOxygenAuthResponse> Authenticate(string codeVerifier, string authCode, string redirectUri)
        {
            DordeTorEnvironment environment = GlobalApiClientSettings.Shared.Environment;
            string clientId = ForgeAuthConfiguration.GetClientId(environment);

            // Authorization-code grant form; code_verifier pairs with the S256 challenge put in
            // the authorize URL, and redirect_uri is sent alongside the code.
            Dictionary<string, string> formData = new Dictionary<string, string>
            {
                { "grant_type", "authorization_code" },
                { "code", authCode },
                { "code_verifier", codeVerifier },
                { "client_id", clientId },
                { "redirect_uri", redirectUri }
            };

            return await ExchangeToken(environment, formData);
        }

        public async Task<WireOxygenAuthResponse> RefreshToken(string refreshToken)
        {
            DordeTorEnvironment environment = GlobalApiClientSettings.Shared.Environment;
            string clientId = ForgeAuthConfiguration.GetClientId(environment);

            // Refresh grant needs only the refresh token and client id; no redirect URI or
            // verifier is sent.
            Dictionary<string, string> formData = new Dictionary<string, string>
            {
                { "grant_type", "refresh_token" },
                { "refresh_token", refreshToken },
                { "client_id", clientId }
            };

            return await ExchangeToken(environment, formData);
        }

        public async Task RevokeToken(string accessToken)
        {
            DordeTorEnvironment environment = GlobalApiClientSettings.Shared.Environment;
            string clientId = ForgeAuthConfiguration.GetClientId(environment);
            string baseUrl = environment.ForgeBaseUrl.ToString().TrimEnd('/');

            Dictionary<string, string> formData = new Dictionary<string, string>
            {
                { "token", accessToken },
                { "client_id", clientId },
                { "token_type_hint", "access_token" }
            };

            using (FormUrlEncodedContent content = new FormUrlEncodedContent(formData))
            using (HttpResponseMessage response = await httpClient.PostAsync($"{baseUrl}/authentication/v2/revoke", content))
            {
                // A failed revoke does not throw: the numeric status and response body are logged
                // and the task completes normally.
                if (!response.IsSuccessStatusCode)
                {
                    string body = await response.Content.ReadAsStringAsync();
                    Logger.LogInfo($"Forge token revoke failed ({(int)response.StatusCode}): {body}");
                }
            }
        }

        private static async Task<WireOxygenAuthResponse> ExchangeToken(DordeTorEnvironment environment, Dictionary<string, string> formData)
        {
            string baseUrl = environment.ForgeBaseUrl.ToString().TrimEnd('/');

            using (FormUrlEncodedContent content = new FormUrlEncodedContent(formData))
            using (HttpResponseMessage response = await httpClient.PostAsync($"{baseUrl}/authentication/v2/token", content))
            {
                // The body is read before checking the status so an error response's text can go
                // into the exception message.
                string body = await response.Content.ReadAsStringAsync();

                if (!response.IsSuccessStatusCode)
                {
                    // For example a 400 reply produces "Forge token exchange failed (400): "
                    // followed by the server's body.
                    throw new HttpRequestException($"Forge token exchange failed ({(int)response.StatusCode}): {body}");
                }

                // Newtonsoft honours the DataMember names, so snake_case JSON fields map onto the
                // properties.
                WireForgeTokenResponse tokenResponse = JsonConvert.DeserializeObject<WireForgeTokenResponse>(body);

                // Only the two tokens are carried over; ExpiresIn is dropped and IsNewUser is
                // always false on this path.
                return new WireOxygenAuthResponse
                {
                    AccessToken = tokenResponse.AccessToken,
                    RefreshToken = tokenResponse.RefreshToken,
                    IsNewUser = false
                };
            }
        }

        [DataContract]
        private class WireForgeTokenResponse
        {
            [DataMember(Name = "access_token")]
            public string AccessToken { get; set; }

            [DataMember(Name = "refresh_token")]
            public string RefreshToken { get; set; }

            [DataMember(Name = "expires_in")]
            public int ExpiresIn { get; set; }
        }
    }
}
