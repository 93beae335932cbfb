using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Properties;
using DordeTor.Library.WireProtocol;
using Newtonsoft.Json.Linq;

namespace DordeTor.Library.Integration.Tests
{
    public class DordeTorApiTests
    {
        /// <summary>The machine the program describes in its headers (002's MachineInfo asks Windows).</summary>
        private class TestMachine : IMachineInfo
        {
            public ulong RamInMbs => 8192;
            public bool TouchPresent => false;
            public bool StylusPresent => false;
            public string Manufacturer => "Maker";
            public string Model => "Model 1";
            public int MonitorCount => 1;
            public string MonitorSizes => "1920 x 1080";
            public bool IsSurface => false;
            public string GetOsInfo() => "Linux";
            public string VideoCard => "none";
        }

        /// <summary>The signed-in user's token, as 002's CredentialManager hands it on from the Windows store.</summary>
        private class TestCredentials : ICredentialManager
        {
            public event EventHandler<CredentialsUpdatedArgs> CredentialsUpdated;
            public CredentialInformation GetCredentials() => new CredentialInformation(TokenType.DordeTor, "ann@example.com", "tok-123", null);
            public void SetDordeTorCredentials(string userName, string accessToken) { }
            public void SetOxygenCredentials(string userName, string accessToken, string refreshToken) { }
            public Credential GetProxyCredentials() => null;
            public void SetProxyCredentials(string userName, string token) { }
            public void SetUserName(string userName) { }
            public void ClearUserInformation() { }
            public void ClearUserTokens() { }
            public void Clear() { }
        }

        [Fact]
        public async Task ApiCallReachesTheServerAsDeclaredAndItsAnswerComesBackTyped()
        {
            using var server = new LocalApiServer();
            // As Program and App do: the machine and the credentials first, then the saved environment.
            GlobalApiClientSettings.Shared.MachineInfo = new TestMachine();
            GlobalApiClientSettings.Shared.CredentialManager = new TestCredentials();
            var settings = SavedSettings.Create(new Dictionary<string, object>
            {
                [nameof(ISettings.EndPoint)] = (int)DordeTorEnvironmentType.Custom,
                [nameof(ISettings.CustomEndPoint)] = server.Url.ToString()
            });
            DordeTorApiClient.SetTargetEnvironment(DordeTorEnvironment.GetSavedEnvironment(settings));

            server.Answer = "{\"next_sync_token\":\"tok-2\",\"more_data\":true}";
            var tasks = await DordeTorApiClient.Instance.SyncTasks("p 1", pendingUpload: true, syncToken: "tok-1");

            Assert.Equal("tok-2", tasks.NextSyncToken);
            Assert.True(tasks.MoreData);
            var sync = Assert.Single(server.Requests);
            Assert.Equal("GET", sync.Method);
            Assert.Equal("/v7/project/p%201/issues_/sync?pending_upload=true&sync_token=tok-1", sync.PathAndQuery);
            Assert.Equal("Basic " + Convert.ToBase64String(System.Text.Encoding.ASCII.GetBytes("tok-123:\"\"")), sync.Headers["Authorization"]);
            Assert.Equal("application/json", sync.Headers["Accept"]);
            Assert.Equal("Windows", sync.Headers["X-DordeTor-Platform"]);
            Assert.Equal("Maker / Model 1", sync.Headers["X-DordeTor-Device"]);
            Assert.Equal("DordeTor-Windows", sync.Headers["User-Agent"]);

            server.Answer = "{\"filename\":\"a.pdf\",\"action\":\"https://uploads.example/\",\"fields\":{\"key\":\"k1\"}}";
            var upload = await DordeTorApiClient.Instance.GetFieldReportFileUploadResponse("p1", "f1", 42, "a.pdf");

            Assert.Equal("https://uploads.example/", upload.Action);
            Assert.Equal("k1", upload.Fields["key"]);
            var post = server.Requests.Last();
            Assert.Equal("POST", post.Method);
            Assert.Equal("/v3/project/p1/field-report-files", post.PathAndQuery);
            Assert.Equal(JObject.Parse("{\"uid\":\"f1\",\"size\":42,\"filename\":\"a.pdf\"}"), JObject.Parse(post.Body), JToken.EqualityComparer);
        }
    }
}
