/*
 * Runs a browser-based OAuth sign-in with a PKCE verifier and challenge, then exchanges the
 * returned code for tokens and hands the login to the application. The constructor builds the
 * sign-in URL and wires three commands into a chain: a successful TryGetToken feeds GetUser, and
 * GetUser's first success feeds OnSuccessfulLogin. Each GetUser failure fires OnError. TryGetToken
 * parses a redirect URL and GetUser performs the token exchange. Both use the same codeVerifier
 * and appCallbackUrl fields, which must match what the sign-in URL was built with.
 */
using System;
using System.Collections.Specialized;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Web;
using DordeTor.Feature.Admin.Login.Utils;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;

namespace DordeTor.ViewModels
{
    public class OxygenLoginViewModel : BaseViewModel
    {
        private readonly bool isReauth;
        private readonly string? userEmail;
        private readonly IApplication? application;
        private readonly IForgeAuthApi api;
        /// <summary>
        /// Custom-scheme redirect target. It is sent in the sign-in URL, matched against incoming
        /// redirects, and passed again in the token exchange, so all three must agree.
        /// </summary>
        private readonly string appCallbackUrl;
        private readonly OxygenAuthFlow flow;
        /// <summary>
        /// PKCE secret created once per instance. Only its SHA-256 hash leaves in the URL, and the
        /// raw value is sent later by GetUserImpl to prove the same client started the flow.
        /// </summary>
        private readonly string codeVerifier;

        public DordeTorEnvironment Environment { get; }

        public string Url { get; }

        public ReactiveCommand<string, OxygenEventArgs> TryGetToken { get; }
        public ReactiveCommand<OxygenEventArgs, OxygenEventArgs> GetUser { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> OnError { get; }
        public ReactiveCommand<OxygenEventArgs, OxygenEventArgs> OnSuccessfulLogin { get; }

        public OxygenLoginViewModel(
            bool isReauth, 
            string? userEmail, 
            DordeTorEnvironment environment,
            OxygenAuthFlow flow = OxygenAuthFlow.Login,
            IForgeAuthApi? api = null,
            IApplication? application = null
        )
        {
            this.userEmail = userEmail;
            this.isReauth = isReauth;
            this.flow = flow;
            this.api = api ?? ForgeAuthClient.Instance;
            this.application = application;
            Environment = environment;

            appCallbackUrl = flow == OxygenAuthFlow.Signup ? "dordetor://signup" : "dordetor://login";

            // 32 bytes from the cryptographic generator make the verifier, encoded with the
            // URL-safe Base64 alphabet so it can travel in query strings.
            byte[] code = new byte[32];
            var generator = System.Security.Cryptography.RandomNumberGenerator.Create();
            generator.GetBytes(code);
            codeVerifier = code.UrlSafeBase64Encode();

            using var sha256 = System.Security.Cryptography.SHA256.Create();
            // The challenge is the SHA-256 of the verifier's UTF-8 text, URL-safe Base64 encoded,
            // as PKCE's S256 method expects.
            var challenge = sha256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(codeVerifier)).UrlSafeBase64Encode();

            Url = flow == OxygenAuthFlow.Signup
                ? ForgeAuthUrlBuilder.BuildSignupUrl(environment, challenge, appCallbackUrl, userEmail)
                : ForgeAuthUrlBuilder.BuildLoginUrl(environment, challenge, appCallbackUrl, userEmail);

            TryGetToken = ReactiveCommand.CreateFromTask<string, OxygenEventArgs>(TryGetTokenImpl);
            GetUser = ReactiveCommand.CreateFromTask<OxygenEventArgs, OxygenEventArgs>(GetUserImpl);
            
            OnSuccessfulLogin = ReactiveCommand
                .Create<OxygenEventArgs, OxygenEventArgs>(OnSuccessfulLoginImpl, outputScheduler:  RxApp.MainThreadScheduler);
            OnError = ReactiveCommandEx.Create();

            TryGetToken
                .Where(x => x.Success)
                .SafeInvokeCommand(GetUser)
                .AddTo(disposables);

            // Take(1) means only the first successful user lookup completes the login, even if
            // later redirects also succeed.
            GetUser
                .Where(x => x.Success)
                .Take(1)
                .SafeInvokeCommand(OnSuccessfulLogin)
                .AddTo(disposables);

            // Only GetUser failures raise OnError. A redirect that TryGetToken rejects is filtered
            // out above and raises nothing.
            GetUser
                .Where(x => !x.Success)
                .SafeInvokeCommand(OnError)
                .AddTo(disposables);
        }

        private async Task<OxygenEventArgs> TryGetTokenImpl(string url) 
        {
            return await Task.Run(() =>
            {
                try
                {
                    if (url != null)
                    {
                        Uri uri = new(url);

                        if (uri.GetLeftPart(UriPartial.Path) == appCallbackUrl + "/")
                        {
                            NameValueCollection oauthReturnData = HttpUtility.ParseQueryString(uri.Query);

                            // OAuth errors come back in the callback query string;
                            // log and bail without logging the code.
                            string oauthError = oauthReturnData.Get("error");
                            if (!string.IsNullOrWhiteSpace(oauthError))
                            {
                                Logger.LogError(
                                    $"Forge OAuth error: {oauthError} — {oauthReturnData.Get("error_description")}");
                                return new OxygenEventArgs(false);
                            }

                            // Accepts the code under either "code" or "auth_code". A blank value
                            // counts as no code and falls through to failure.
                            string? code = oauthReturnData.Get("code") ?? oauthReturnData.Get("auth_code");
                            if (!string.IsNullOrWhiteSpace(code))
                            {
                                return new OxygenEventArgs(true, code);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogInfo($"Authenticate failed: {ex}");
                }

                return new OxygenEventArgs(false);
            });
        }

        private async Task<OxygenEventArgs> GetUserImpl(OxygenEventArgs args) 
        {
            // The constructor's chain only forwards successful results, so this branch is reached
            // only when the command is executed directly with a failure.
            if(!args.Success) 
            {
                Logger.LogError("Oxygen login failed");
                return args;
            }

            return await Task.Run(async () =>
            {
                try
                {
                    WireOxygenAuthResponse response = await api.Authenticate(codeVerifier, args.Token!, appCallbackUrl);

                    // During re-authenticate, the user may have changed their Oxygen account to use a different email address
                    var email = isReauth
                        ? GlobalApiClientSettings.Shared.CredentialManager.GetCredentials().UserName ?? userEmail
                        : userEmail;
                    // Stores the new access and refresh tokens under the chosen email before the
                    // application processes the login.
                    GlobalApiClientSettings.Shared.CredentialManager.SetOxygenCredentials(email, response.AccessToken, response.RefreshToken);

                    // A login flow still counts as signup when the token response reports a new
                    // user.
                    bool isSignup = flow == OxygenAuthFlow.Signup || response.IsNewUser;
                    // Blocks this pool thread until processing finishes. A false success falls
                    // through to the failure result even when no error was returned.
                    var (success, error) = application.ProcessLoginAsync(email, isSignup).RunSyncOnPool();
                    if (error != null)
                        Logger.LogError("Error processing login " + error);
                    if (success)
                    {
                        return args;
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError("Error processing login " + ex);
                }
                return new OxygenEventArgs(false);
            });    
        }

        /// <summary>
        /// Identity pass-through. Its only effect is that the command's output is delivered on the
        /// main-thread scheduler, so subscribers can touch UI.
        /// </summary>
        public static OxygenEventArgs OnSuccessfulLoginImpl(OxygenEventArgs oxygenEventArgs)
        {
            return oxygenEventArgs;
        }
    }
}
