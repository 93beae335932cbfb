/*
 * Holds process-wide API client state in one shared instance: the target environment, the current
 * access token and the auth header handlers keyed by type. Assigning a credential manager copies
 * its current access token and subscribes to its updates, which keeps Token current.
 * CensorTokenOnProduction uses Token to mask it in strings. The handlers are built with this
 * instance so they can read its state.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Library;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.ViewModels;
using DordeTor.Utils;
using SexyHttp;

namespace DordeTor.Library.WireProtocol
{
    public sealed class GlobalApiClientSettings
    {
        public static bool ForceMaintenanceMode { get; set; }

        public DordeTorEnvironment Environment { get; private set; }
        public ImmutableDictionary<AuthHeaderType, IAuthHeaderHandler> AuthHeaderHandlers { get; }
        public IAuthenticator Authenticator { get; set; }
        public IMachineInfo MachineInfo { get; set; }

        public string LastRequestUrl { get; set; }

        public string Token { get; private set; }

        public string UserAgent { get; set; } = "DordeTor-Windows";

        public TimeSpan HttpTimeout { get; set; } = TimeSpan.FromSeconds(60);

        public MaintenanceModeViewModel MaintenanceModeModel { get; set; } = new MaintenanceModeViewModel();

        private GlobalApiClientSettings()
        {
            // Keyed by each handler's Type; ToImmutableDictionary throws if two handlers report
            // the same type.
            AuthHeaderHandlers = new IAuthHeaderHandler[]
            {
                new CacahueteAuthHandler(this),
                new CapiAuthHandler(this),
                new OxygenAuthHandler(this)
            }.ToImmutableDictionary(x => x.Type);
        }

        /// <summary>
        /// Replaces every occurrence of the current token with "OMITTED" whatever the environment;
        /// with no token the input comes back unchanged, and null input returns null.
        /// </summary>
        public static string CensorTokenOnProduction(string maybeContainsToken)
        {
            if (!string.IsNullOrEmpty(Shared.Token))
            {
                return maybeContainsToken?.Replace(Shared.Token, "OMITTED");
            }

            return maybeContainsToken;
        }

        /// <summary>
        /// The single instance, created on first use of the type.
        /// </summary>
        public static GlobalApiClientSettings Shared { get; } = new GlobalApiClientSettings();

        public const string AuthorizationHeader = "Authorization";

        public bool ShouldAuthenticateRequestWithUri(Uri uri)
        {
            // Both parts must hold: the host matches an authenticated endpoint ignoring case, and
            // the scheme is https; e.g. http on a matching host gives false.
            return Environment.AuthenticatedEndpoints().Any(x => string.Equals(uri.Host, x.Host, StringComparison.OrdinalIgnoreCase)) && string.Equals(uri.Scheme, Uri.UriSchemeHttps);
        }

        private ICredentialManager credentialManager;
        public ICredentialManager CredentialManager
        {
            get
            {
                return credentialManager;
            }
            set
            {
                // The old manager is unsubscribed first so its later updates stop changing Token.
                if (credentialManager != null)
                {
                    credentialManager.CredentialsUpdated -= OnCredentialsUpdated;
                }

                credentialManager = value;
                // Token is copied at once, before any event fires; the assigned manager must not
                // be null since it is called immediately.
                OnCredentialsUpdated(null, new CredentialsUpdatedArgs(credentialManager.GetCredentials()));
                credentialManager.CredentialsUpdated += OnCredentialsUpdated;
            }
        }

        private void OnCredentialsUpdated(object sender, CredentialsUpdatedArgs e)
        {
            Token = e.Credentials.AccessToken;
        }

        public IAuthHeaderHandler AuthHeaderHandler(TokenType tokenType)
        {
            AuthHeaderType type;
            // Only Oxygen and DordeTor tokens map to a handler; DordeTor tokens use the Cacahuete
            // header.
            switch (tokenType)
            {
                case TokenType.Oxygen:
                    type = AuthHeaderType.Oxygen;
                    break;
                case TokenType.DordeTor:
                    type = AuthHeaderType.Cacahuete;
                    break;
                default:
                    throw new SwitchCaseNotHandledException(tokenType);
            }
            // The indexer throws KeyNotFoundException for a missing type; the constructor fills
            // Cacahuete, Capi and Oxygen entries.
            return AuthHeaderHandlers[type];
        }

        public IAuthHeaderHandler AuthHeaderHandler(AuthHeaderType authType)
        {
            // The only way to reach the Capi handler, as no TokenType maps to it.
            return AuthHeaderHandlers[authType];
        }

        public void SetEnvironment(DordeTorEnvironment environment)
        {
            // Only assigns the environment; the API client is not rebuilt here, which
            // DordeTorApiClient.SetTargetEnvironment does after calling this.
            if (Environment != environment)
                Environment = environment;
        }
    }
}
