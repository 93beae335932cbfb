/*
 * Builds the project hub page URL from the environment and project, and creates the request and
 * life-span handlers that the browser uses. It mirrors network availability onto
 * NetworkIsAvailable on the main thread. RefreshCookie writes the current access token into CEF's
 * global cookie store as a secure, HttpOnly cookie, but only when the token has changed since the
 * last write; it returns a callback tied to that write.
 */
using System;
using System.Reactive.Linq;
using CefSharp;
using DordeTor.Feature.Frameworks.Browser.Utils;
using DordeTor.Feature.Lifecycle.ProjectHub.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Lifecycle.ProjectHub.ViewModels {
    public class ProjectHubViewModel : BaseViewModel {

        protected DordeTorEnvironment environment;
        public string Url { get; }
        public IRequestHandler RequestHandler { get; }
        public ILifeSpanHandler LifeSpanHandler { get; }

        public ProjectHubViewModel(
            Project project,
            DordeTorEnvironment environment,
            Action<NavigationPath> navigateToPath,
            INetworkStatus networkStatus = null) {
            this.environment = environment;
            // No slash is inserted, so WebBaseUrl's string form must end in one; a base of X/ with
            // Uid 42 gives X/projects/42/home-windows.
            Url = $"{environment.WebBaseUrl}projects/{project.Uid}/home-windows";
            // The handler gets this exact Url, so the hub page itself may load while other
            // navigations are redirected or cancelled.
            RequestHandler = new ProjectHubRequestHandler(navigateToPath, environment.WebBaseUrl.AbsoluteUri, Url);
            LifeSpanHandler = new ProjectHubLifespanHandler();
            // Changes are moved to the main scheduler before NetworkIsAvailable is set, because
            // its change notifications feed view bindings.
            networkStatus.WhenAnyValue(x => x.IsAvailable)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(x => NetworkIsAvailable = x)
                .AddTo(disposables);
        }

        [Reactive]
        public bool NetworkIsAvailable { get; set; }

        private string authCookiePassword;
        /// <summary>
        /// Read fresh from the shared credential manager on every access.
        /// </summary>
        private static string CurrentPassword => GlobalApiClientSettings.Shared.CredentialManager.GetCredentials().AccessToken;

        public CookieCallback RefreshCookie() {
            // authCookiePassword starts null, so the first call writes the cookie unless the token
            // is also null.
            if (authCookiePassword != CurrentPassword) {
                authCookiePassword = CurrentPassword;
                var newCookie = CreateAuthCookie(authCookiePassword, GetCookieDomain(environment));
                // This callback goes to the asynchronous SetCookie and is returned to the caller;
                // the unchanged branch returns one built with (true, true) instead.
                var cb = new CookieCallback(false, false);
                Cef.GetGlobalCookieManager().SetCookie(Url, newCookie, cb);
                return cb;
            }

            return new CookieCallback(true, true);
        }

        private static string GetCookieDomain(DordeTorEnvironment environment) {
            // Production and Custom environments share one cookie domain; every other type uses
            // the staging domain.
            if (environment.Type == DordeTorEnvironmentType.Production ||
                environment.Type == DordeTorEnvironmentType.Custom) {
                return "projecthub.example";
            }

            return "projecthub-staging.example";
        }

        private static Cookie CreateAuthCookie(string token, string domain) {
            // The __Secure- name prefix is only accepted with Secure set and over HTTPS; HttpOnly
            // keeps page scripts from reading the token.
            return new Cookie() {
                Name = "__Secure-pg_cookie",
                Domain = domain,
                Secure = true,
                HttpOnly = true,
                Value = token,
                Path = "/",
            };
        }
    }
}
