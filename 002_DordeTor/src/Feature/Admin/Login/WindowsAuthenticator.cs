/*
 * Supplies fresh credentials when requests fail authentication: refreshes an Oxygen token from the
 * stored refresh token, or falls back to clearing tokens and running the supplied login.
 * Overlapping token requests share one task guarded by a lock, and the work runs on the WPF
 * dispatcher. Refreshes are limited to one success per five minutes. Proxy credentials are
 * gathered through the shared proxy login dialog.
 */
namespace DordeTor.Feature.Admin.Login
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading.Tasks;
    using System.Windows;
    using DordeTor.Library.Feature.Admin.Login;
    using DordeTor.Library.WireProtocol;
    using DordeTor.Utils.Loggers;
    using static DordeTor.Library.Feature.Admin.Login.TokenType;

    [SuppressMessage("ReSharper", "ObjectHierarchy")]
    public class WindowsAuthenticator : IAuthenticator
    {
        private readonly Func<Task<bool>> login;

        private readonly Func<bool> isLoginInProgress;

        private readonly object lockObject;

        private readonly ICredentialManager credentialManager;

        /// <summary>
        /// Non-null while a token request is running; every overlapping caller gets its task.
        /// </summary>
        private TaskCompletionSource<bool>? inProgressAuth;

        /// <summary>
        /// Set only after a successful refresh, so failures do not start the five-minute wait.
        /// </summary>
        private DateTime? lastOxygenTokenRefreshDate;

        public WindowsAuthenticator(
            Func<Task<bool>> login,
            Func<bool> isLoginInProgress,
            ICredentialManager credentialManager)
        {
            this.login = login;
            this.isLoginInProgress = isLoginInProgress;
            this.credentialManager = credentialManager;

            this.lockObject = new object();
        }

        public async Task<bool> RefreshOxygenToken()
        {
            // Example: after a success at 10:00, a call at 10:04 returns false without contacting
            // the server; at 10:05 the sum no longer exceeds now, so the refresh runs.
            if (this.lastOxygenTokenRefreshDate != null && this.lastOxygenTokenRefreshDate + TimeSpan.FromMinutes(5) > DateTime.Now)
            {
                Logger.LogInfo("RefreshOxygenToken requested, but we have already refreshed at: " + this.lastOxygenTokenRefreshDate);
                return false;
            }

            return await Task.Run(async () =>
            {
                try
                {
                    Logger.LogInfo("Attempting to refresh oxygen token.");
                    var credentials = this.credentialManager.GetCredentials();
                    // A null response or any exception ends in false; the stored credentials are
                    // then left untouched.
                    var response = await ForgeAuthClient.Instance.RefreshToken(credentials.RefreshToken);
                    if (response != null)
                    {
                        Logger.LogInfo("Oxygen token refresh successful.");
                        this.credentialManager.SetOxygenCredentials(credentials.UserName, response.AccessToken, response.RefreshToken);
                        this.lastOxygenTokenRefreshDate = DateTime.Now;
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogInfo($"Oxygen token refresh failed: {ex}");
                }

                Logger.LogInfo("Oxygen token refresh failed.");
                return false;
            });
        }

        public Task<bool> ObtainNewAccessToken()
        {
            bool needToStart = false;
            Task<bool>? result = null;
            lock (this.lockObject)
            {
                // A request is already running: the caller shares its task and no new work is
                // started.
                if (this.inProgressAuth != null)
                {
                    needToStart = true;
                }
                else
                {
                    this.inProgressAuth = new TaskCompletionSource<bool>();
                }

                result = this.inProgressAuth.Task;
            }

            if (!needToStart)
            {
                // Runs on the UI thread, which the login callback may need to show screens.
                Application.Current!.Dispatcher.InvokeAsync(
                    async () =>
                    {
                        var success = false;
                        try
                        {
                            // If a login is already in progress, nothing is attempted and the
                            // shared task completes with false.
                            if (!this.isLoginInProgress())
                            {
                                var credentials = this.credentialManager!.GetCredentials();
                                if (credentials.Type == Oxygen)
                                {
                                    success = await this.RefreshOxygenToken();
                                }

                                if (!success)
                                {
                                    // Tokens are cleared before the login callback runs so stale
                                    // ones are not reused; the type and user name stay.
                                    this.credentialManager.ClearUserTokens();
                                    success = await this.login();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.LogInfo($"Obtaining a new access token failed: {ex}");
                            success = false;
                        }

                        lock (this.lockObject)
                        {
                            // Completing and clearing under the same lock means a caller either
                            // joins this finished task or starts a fresh request.
                            this.inProgressAuth!.TrySetResult(success);
                            this.inProgressAuth = null;
                        }
                    });
            }

            return result!;
        }

        public Task ObtainProxyCredentials(string proxyUri)
        {
            var completionSource = new TaskCompletionSource<object>();
            // The returned task completes only after the proxy dialog flow finishes, whether or
            // not the user signed in.
            Application.Current!.Dispatcher.Invoke(
                async () =>
                {
                    await ProxyLoginWindow.GetCredentials(
                        credentialManager: this.credentialManager,
                        proxyUri: proxyUri);
                    completionSource.SetResult(null!);
                });
            return completionSource.Task;
        }
    }
}
