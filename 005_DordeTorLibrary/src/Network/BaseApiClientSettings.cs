/*
 * Per-request settings shared by the API clients: retry limits, authentication and user agent
 * taken from the global settings, an optional proxy, common headers and a hook that runs before
 * each request. When no global settings are passed, the shared instance is used, and subclasses
 * supply the base URL for each endpoint.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Loggers;
using SexyHttp;

namespace DordeTor.Library.Network
{
    public abstract class BaseApiClientSettings : IBaseApiClientSettings
    {
        /// <summary>
        /// Filled by the first instance constructed, then reused unchanged by every instance of
        /// every subclass.
        /// </summary>
        private static List<HttpHeader> staticHeaders;

        public virtual int MaximumBackoff { get; set; } = 60;
        public virtual int BackoffBase { get; set; } = 2;
        public virtual int MaxAttempts { get; set; } = 3;

        public IAuthenticator Authenticator => GlobalSettings.Authenticator;

        public string UserAgent() => GlobalSettings.UserAgent;

        public GlobalApiClientSettings GlobalSettings { get; }

        public IAuthHeaderHandler AuthHeaderHandler
        {
            get
            {
                // Credentials are read from the shared manager on each access, and the handler is
                // picked by their type, so a change of login type applies to the next request.
                var credentialInformation = GlobalApiClientSettings.Shared.CredentialManager.GetCredentials();

                return GlobalSettings.AuthHeaderHandler(credentialInformation.Type);
            }
        }

        protected BaseApiClientSettings(GlobalApiClientSettings globalSettings = null)
        {
            GlobalSettings = globalSettings ?? GlobalApiClientSettings.Shared;

            if (staticHeaders == null) {
                // The version is cut to three parts, as in 1.2.3, and every run of non-ASCII
                // characters is removed from the device name so that header value is pure ASCII.
                staticHeaders = new List<HttpHeader>()
                {
                    new HttpHeader("X-DordeTor-Platform", "Windows"),
                    new HttpHeader("X-DordeTor-Version", Configuration.GetAppVersionName().ToString(3)),
                    new HttpHeader("X-DordeTor-Device", Regex.Replace(GlobalSettings.MachineInfo.Manufacturer + " / " + GlobalSettings.MachineInfo.Model, "[^\\u0000-\\u007F]+", string.Empty)),
                    new HttpHeader("X-DordeTor-System-Version", Environment.OSVersion.VersionString)
                };
            }
        }

        public abstract string GetBaseUrl(HttpApiEndpoint endpoint);

        public IWebProxy GetProxy()
        {
            // With no credential manager or no stored proxy credentials, this method returns null
            // instead of a proxy.
            Credential proxyCredentials = this.GlobalSettings.CredentialManager?.GetProxyCredentials();

            if (proxyCredentials != null)
            {
                var defaultProxy = WebRequest.GetSystemWebProxy();
                defaultProxy.Credentials = new NetworkCredential(proxyCredentials.UserName, proxyCredentials.Password);

                return defaultProxy;
            }

            return null;
        }



        public virtual List<HttpHeader> GetHttpHeaders(HttpApiRequest request)
        {
            // A new request id is made on every call, and the fixed headers are appended after it.
            List<HttpHeader> headers = new List<HttpHeader>()
            {
                new HttpHeader("User-Agent", this.UserAgent()),
                new HttpHeader("X-DordeTor-RequestId", Guid.NewGuid().ToString())
            };

            headers.AddRange(staticHeaders);

            return headers;
        }

        public virtual void WillPerformRequest(HttpApiRequest request)
        {
            this.GlobalSettings.LastRequestUrl = $"{request.Method}:{request.Url}";

            Logger.LogInfo(CurlLogger.LogAsCurl(request, true));
        }
    }
}
