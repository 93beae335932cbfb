/*
 * An HttpClientHandler that sends every request through the system proxy, starting with the proxy
 * credentials the credential manager has stored. When a send fails with 407 Proxy Authentication
 * Required, it asks the authenticator to obtain credentials for that proxy, reads them back from
 * the credential manager, installs them and sends again.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Network
{
    public class HttpProxyClientHandler : HttpClientHandler
    {
        private readonly ICredentialManager credentialManager;
        private readonly IAuthenticator authenticator;

        public HttpProxyClientHandler(ICredentialManager credentialManager, IAuthenticator authenticator, DecompressionMethods decompressionMethods)
        {
            this.credentialManager = credentialManager ?? throw new ArgumentNullException(nameof(credentialManager));
            this.authenticator = authenticator ?? throw new ArgumentNullException(nameof(authenticator));
            this.AutomaticDecompression = decompressionMethods;

            // Stored credentials are attached only when the user name or password is non-empty;
            // otherwise the proxy starts with none.
            Proxy = WebRequest.GetSystemWebProxy();
            UseProxy = true;

            var creds = credentialManager.GetProxyCredentials();
            if (!string.IsNullOrEmpty(creds?.Password) || !string.IsNullOrEmpty(creds?.UserName))
            {
                Proxy.Credentials = new NetworkCredential(creds.UserName, creds.Password);
            }
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Repeats until a send returns or fails with something other than a 407; each 407
            // prompts again, so the loop also ends when the prompt leaves no credentials.
            while (true)
            {
                try
                {
                    return await base.SendAsync(request, cancellationToken);
                }
                catch (HttpRequestException e) when (IsProxyRequiredException(e, out var responseUri))
                {
                    Logger.LogInfo("Proxy required. Prompting user for auth.");
                    await authenticator.ObtainProxyCredentials(responseUri);

                    var creds = credentialManager?.GetProxyCredentials();
                    if (creds == null)
                    {
                        // With no credentials after the prompt, the caught exception is rethrown
                        // with its original stack trace.
                        throw;
                    }
                    Proxy.Credentials = new NetworkCredential(creds.UserName, creds.Password);
                }
            }
        }

        private static bool IsProxyRequiredException(HttpRequestException e, out string responseUri)
        {
            // The 407 is recognised only when it arrives as a WebException holding an
            // HttpWebResponse inside the HttpRequestException; that response's URI is handed to
            // the prompt.
            if (e.InnerException is WebException webException
                && webException.Response is HttpWebResponse response
                && response.StatusCode == HttpStatusCode.ProxyAuthenticationRequired)
            {
                responseUri = response.ResponseUri.ToString();
                return true;
            }

            responseUri = null;
            return false;
        }
    }
}
