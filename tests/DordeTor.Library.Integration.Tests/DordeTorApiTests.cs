/*
 * Tests the API client end to end against LocalApiServer. The constructor fills the shared static
 * GlobalApiClientSettings with a test machine, credential store and authenticator. It then selects
 * the Custom environment with the server's URL, so every DordeTorApiClient.Instance call lands on
 * the local server. Each test queues answers with server.Answer, makes calls, and checks the typed
 * result and each recorded request's method, path and query, headers and body. Requests with no
 * queued answer get 200 and an empty JSON object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Properties;
using DordeTor.Library.WireProtocol;
using Newtonsoft.Json.Linq;

namespace DordeTor.Library.Integration.Tests
{
    /// <summary>IDordeTorApi calls as DordeTorApiClient makes them, against a local server chosen as the Custom environment.</summary>
    public class DordeTorApiTests : IDisposable
    {
        /// <summary>The machine the program describes in its headers (002's MachineInfo asks Windows).</summary>
        private class TestMachine : IMachineInfo
        {
            public ulong RamInMbs => 8192;
            public bool TouchPresent => false;
            public bool StylusPresent => false;
            /// <summary>
            /// Manufacturer and Model are expected in the device header as "Maker / Model 1".
            /// </summary>
            public string Manufacturer => "Maker";
            public string Model => "Model 1";
            public int MonitorCount => 1;
            public string MonitorSizes => "1920 x 1080";
            public bool IsSurface => false;
            public string GetOsInfo() => "Linux";
            public string VideoCard => "none";
        }

        /// <summary>The signed-in user's token, as 002's CredentialManager keeps it in the Windows store.</summary>
        private class TestCredentials : ICredentialManager
        {
            /// <summary>
            /// Kept as mutable fields, so the renewal and clear methods below change what
            /// GetCredentials returns.
            /// </summary>
            private string user = "ann@example.com", token = "tok-123";
            public event EventHandler<CredentialsUpdatedArgs> CredentialsUpdated;
            public CredentialInformation GetCredentials() => new CredentialInformation(TokenType.DordeTor, user, token, null);
            public void SetDordeTorCredentials(string userName, string accessToken)
            {
                (user, token) = (userName, accessToken);
                // Raises the update with the new pair, so listeners see the renewed token.
                CredentialsUpdated?.Invoke(this, new CredentialsUpdatedArgs(GetCredentials()));
            }
            public void SetOxygenCredentials(string userName, string accessToken, string refreshToken) { }
            public Credential GetProxyCredentials() => null;
            public void SetProxyCredentials(string userName, string token) { }
            public void SetUserName(string userName) { }
            /// <summary>
            /// Clears only the user name and leaves the token field as it is.
            /// </summary>
            public void ClearUserInformation() => user = null;
            public void ClearUserTokens() { }
            public void Clear() { }
        }

        /// <summary>Signs the user in again with a new token, as 002's WindowsAuthenticator does through the login window.</summary>
        private class TestAuthenticator : IAuthenticator
        {
            public Task<bool> ObtainNewAccessToken()
            {
                // Stores tok-456 through the shared credential manager; the resent request is
                // expected to carry it.
                GlobalApiClientSettings.Shared.CredentialManager.SetDordeTorCredentials("ann@example.com", "tok-456");
                return Task.FromResult(true);
            }
            public Task<bool> RefreshOxygenToken() => Task.FromResult(false);
            public Task ObtainProxyCredentials(string proxyUri) => Task.CompletedTask;
        }

        /// <summary>
        /// Each instance of the class gets its own server, port and answer queue.
        /// </summary>
        private readonly LocalApiServer server = new LocalApiServer();

        public DordeTorApiTests()
        {
            // As Program and App do: the machine and the credentials first, then the saved environment.
            GlobalApiClientSettings.Shared.MachineInfo = new TestMachine();
            GlobalApiClientSettings.Shared.CredentialManager = new TestCredentials();
            GlobalApiClientSettings.Shared.Authenticator = new TestAuthenticator();
            // EndPoint holds the Custom value cast to int; CustomEndPoint holds the server's root
            // URL.
            var settings = SavedSettings.Create(new Dictionary<string, object>
            {
                [nameof(ISettings.EndPoint)] = (int)DordeTorEnvironmentType.Custom,
                [nameof(ISettings.CustomEndPoint)] = server.Url.ToString()
            });
            // The target environment is static, so it carries over between tests; each constructor
            // points it at the current server.
            DordeTorApiClient.SetTargetEnvironment(DordeTorEnvironment.GetSavedEnvironment(settings));
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// Builds the expected Authorization value: the token, a colon and two double-quote
        /// characters, ASCII-encoded and then Base64-encoded.
        /// </summary>
        private static string Basic(string token) => "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(token + ":\"\""));

        [Fact]
        public async Task ApiCallReachesTheServerAsDeclaredAndItsAnswerComesBackTyped()
        {
            server.Answer(200, "{\"next_sync_token\":\"tok-2\",\"more_data\":true}");
            var tasks = await DordeTorApiClient.Instance.SyncTasks("p 1", pendingUpload: true, syncToken: "tok-1");

            Assert.Equal("tok-2", tasks.NextSyncToken);
            Assert.True(tasks.MoreData);
            var sync = Assert.Single(server.Requests);
            Assert.Equal("GET", sync.Method);
            // The space in the project id is expected escaped as %20, and the flags as snake_case
            // query parameters with true in lower case.
            Assert.Equal("/v7/project/p%201/issues_/sync?pending_upload=true&sync_token=tok-1", sync.PathAndQuery);
            Assert.Equal(Basic("tok-123"), sync.Headers["Authorization"]);
            Assert.Equal("application/json", sync.Headers["Accept"]);
            Assert.Equal("Windows", sync.Headers["X-DordeTor-Platform"]);
            Assert.Equal("Maker / Model 1", sync.Headers["X-DordeTor-Device"]);
            Assert.Equal("DordeTor-Windows", sync.Headers["User-Agent"]);

            server.Answer(200, "{\"filename\":\"a.pdf\",\"action\":\"https://uploads.example/\",\"fields\":{\"key\":\"k1\"}}");
            var upload = await DordeTorApiClient.Instance.GetFieldReportFileUploadResponse("p1", "f1", 42, "a.pdf");

            Assert.Equal("https://uploads.example/", upload.Action);
            Assert.Equal("k1", upload.Fields["key"]);
            var post = server.Requests.Last();
            Assert.Equal("POST", post.Method);
            Assert.Equal("/v3/project/p1/field-report-files", post.PathAndQuery);
            // Comparing parsed JSON keeps the check free of whitespace and formatting differences.
            Assert.Equal(JObject.Parse("{\"uid\":\"f1\",\"size\":42,\"filename\":\"a.pdf\"}"), JObject.Parse(post.Body), JToken.EqualityComparer);
        }

        [Fact]
        public async Task RejectedTokenIsRenewedAndTheCallSentAgainWithTheNewOne()
        {
            // The 401 is used first; the client is expected to renew the token through
            // TestAuthenticator and resend, which takes the 200.
            server.Answer(401, "{\"error_msg\":\"expired\"}");
            server.Answer(200, "{\"more_data\":false}");

            var tasks = await DordeTorApiClient.Instance.SyncTasks("p1");

            Assert.False(tasks.MoreData);
            // There are two requests: the first carries tok-123 and the resend carries tok-456.
            Assert.Equal(new[] { Basic("tok-123"), Basic("tok-456") }, server.Requests.Select(x => x.Headers["Authorization"]));
        }

        [Fact]
        public async Task NotFoundFailsAtOnceWithTheServersError()
        {
            server.Answer(404, "{\"error_msg\":\"no such project\"}");

            var failure = await Assert.ThrowsAsync<NetworkFailureException>(() => DordeTorApiClient.Instance.SyncTasks("p1"));

            Assert.Equal((HttpStatusCode.NotFound, false, "no such project"), (failure.StatusCode, failure.IsRetryable, failure.ServerError?.ErrorMessage));
            // Only one request, so a 404 is not retried.
            Assert.Single(server.Requests);
        }

        [Fact]
        public async Task UnreachableServerFailsAsARetryableNetworkFailureAfterItsTries()
        {
            // With the listener closed the port refuses connections, so every try fails at the
            // network level.
            server.Dispose();
            // BackoffBase is static. Setting it to 0 keeps the retries from waiting, and the
            // finally sets it back to 2 for the other tests.
            DordeTorApiClient.Settings.BackoffBase = 0;
            try
            {
                var failure = await Assert.ThrowsAsync<NetworkFailureException>(() => DordeTorApiClient.Instance.SyncTasks("p1"));

                // A status code of 0 means no HTTP answer arrived; such failures are expected to
                // be retryable.
                Assert.Equal((0, true), ((int)failure.StatusCode, failure.IsRetryable));
                Assert.IsType<WebException>(failure.InnerException);
            }
            finally
            {
                DordeTorApiClient.Settings.BackoffBase = 2;
            }
        }

        [Fact]
        public async Task AnswerOfATypeTheCallDidNotAcceptFails()
        {
            // A 200 carrying HTML when the call expects JSON must fail without a retry.
            server.Answer(200, "<html>captive portal</html>", "text/html");

            var failure = await Assert.ThrowsAsync<NetworkFailureException>(() => DordeTorApiClient.Instance.SyncTasks("p1"));

            Assert.False(failure.IsRetryable);
            Assert.Single(server.Requests);
        }

        [Fact]
        public async Task MaintenanceAnswerStopsTheCallAndShowsUntilACallSucceeds()
        {
            server.Answer(503, "{\"maintenance_mode\":\"enabled\",\"start_time\":1700000000}");

            var failure = await Assert.ThrowsAsync<MaintenanceModeFailureException>(() => DordeTorApiClient.Instance.SyncTasks("p1"));

            Assert.Equal(MaintenanceModeInfo.MaintenanceModeState.Enabled, failure.MaintenanceInfo.MaintenanceMode);
            // The exception's info is expected to be the same object the shared maintenance model
            // holds.
            Assert.Same(failure.MaintenanceInfo, GlobalApiClientSettings.Shared.MaintenanceModeModel.Info);
            Assert.Single(server.Requests);

            // No answer is queued, so the server replies 200 with {}; that success is expected to
            // clear the maintenance info.
            await DordeTorApiClient.Instance.SyncTasks("p1");
            Assert.Null(GlobalApiClientSettings.Shared.MaintenanceModeModel.Info);
        }

        [Fact]
        public async Task LongUidListIsSplitIntoRequestsWithinTheUrlLimitAndTheAnswersJoined()
        {
            // 60 ids, uid-000 to uid-059, which are too many for one URL under the 550-character
            // limit checked below.
            var uids = Enumerable.Range(0, 60).Select(x => $"uid-{x:000}").ToArray();
            server.Answer(200, "{\"uid-000\":{\"src_name\":\"a.pdf\"}}");
            server.Answer(200, "{\"uid-059\":{\"src_name\":\"b.pdf\"}}");

            var attachments = await DordeTorApiClient.Instance.GetMissingAttachmentResources("p1", uids);

            Assert.Equal(new[] { "a.pdf", "b.pdf" }, new[] { attachments["uid-000"].SourceName, attachments["uid-059"].SourceName });
            Assert.Equal(2, server.Requests.Count);
            // Each full URL, the server root plus path and query, must stay within 550 characters.
            Assert.All(server.Requests, x => Assert.True(new Uri(server.Url, x.PathAndQuery).ToString().Length <= 550));
            // Joining the uids= values of all requests must give back all 60 ids in their original
            // order, none lost or repeated.
            Assert.Equal(uids, server.Requests.SelectMany(x => x.PathAndQuery.Split('?')[1].Split('&')).Select(x => x.Replace("uids=", "")));
        }

        [Fact]
        public async Task LoginSendsTheCredentialsWithoutTheStoredTokenAndKeepsTheTokenItGets()
        {
            server.Answer(200, "tok-789", "text/plain");

            Assert.True(await DordeTorApiClient.Instance.Login("bob@example.com", "secret"));

            var login = Assert.Single(server.Requests);
            // Login is sent without an Authorization header, since the stored token is not used
            // for it.
            Assert.Equal(("POST", "/v3/login", null), (login.Method, login.PathAndQuery, login.Headers["Authorization"]));
            Assert.Equal(JObject.Parse("{\"email\":\"bob@example.com\",\"password\":\"secret\"}"), JObject.Parse(login.Body), JToken.EqualityComparer);
            // The plain-text answer becomes the new token, and the login's user name becomes the
            // credential user.
            Assert.Equal(("bob@example.com", "tok-789"), (GlobalApiClientSettings.Shared.CredentialManager.GetCredentials().UserName, GlobalApiClientSettings.Shared.Token));
        }

        [Fact]
        public async Task RefusedLoginAnswersFalseAndKeepsTheStoredToken()
        {
            // A 403 answers false instead of throwing, and the request is not retried.
            server.Answer(403, "wrong password", "text/plain");

            Assert.False(await DordeTorApiClient.Instance.Login("bob@example.com", "guess"));

            Assert.Single(server.Requests);
            Assert.Equal("tok-123", GlobalApiClientSettings.Shared.Token);
        }

        [Fact]
        public async Task LogoutSignsOutLocallyEvenWhenTheSessionIsAlreadyGone()
        {
            // The session has expired. Logout is expected not to renew the token and resend, and
            // to sign out locally anyway.
            server.Answer(401, "{\"error_msg\":\"expired\"}");

            await DordeTorApiClient.Instance.Logout();

            var logout = Assert.Single(server.Requests);
            Assert.Equal(("POST", "/v3/logout"), (logout.Method, logout.PathAndQuery));
            // The local user name is cleared while the stored token stays tok-123.
            Assert.Null(GlobalApiClientSettings.Shared.CredentialManager.GetCredentials().UserName);
            Assert.Equal("tok-123", GlobalApiClientSettings.Shared.Token);
        }
    }
}
