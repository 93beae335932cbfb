using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Properties;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;
using SexyInject;
using StandIn;

namespace DordeTor.Library.Tests
{
    /// <summary>
    /// Sign-in, the project list and a project's first open, as the program runs them from its login
    /// screens to ProjectTabs, against the stand-in server (stubs/StandInServer) and over the stand-in of
    /// the native core (stubs/GalbeVan).
    /// </summary>
    [Collection(DatabaseCollection.Name)]
    public class SignInTests
    {
        /// <summary>The signed-in user's token, as 002's CredentialManager keeps it in the Windows store.</summary>
        private class TestCredentials : ICredentialManager
        {
            private string user, token;
            public event EventHandler<CredentialsUpdatedArgs> CredentialsUpdated;
            public CredentialInformation GetCredentials() => new CredentialInformation(TokenType.DordeTor, user, token, null);
            public void SetDordeTorCredentials(string userName, string accessToken)
            {
                (user, token) = (userName, accessToken);
                CredentialsUpdated?.Invoke(this, new CredentialsUpdatedArgs(GetCredentials()));
            }
            public void SetOxygenCredentials(string userName, string accessToken, string refreshToken) { }
            public Credential GetProxyCredentials() => null;
            public void SetProxyCredentials(string userName, string token) { }
            public void SetUserName(string userName) => user = userName;
            public void ClearUserInformation() => user = null;
            public void ClearUserTokens() => token = null;
            public void Clear() => (user, token) = (null, null);
        }

        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public async Task ASignedInUserListsTheirProjectsAndAFirstOpenDownloadsOneAndRebuildsItWithTheUserInIt()
        {
            TestDatabases.Use();
            var port = FreePort();
            using var server = new StandInServer(StandInServer.DefaultDataFile);
            server.Start(port);

            // Program and App: the folder the program runs from, the machine, the credential store and the Custom
            // endpoint of config.json.
            Configuration.InstallDirectory = AppContext.BaseDirectory;
            var settings = Answers.For<ISettings>(("EndPoint", (int)DordeTorEnvironmentType.Custom),
                ("CustomEndPoint", $"http://localhost:{port}/"), ("CustomCapiEndPoint", $"http://localhost:{port}/capi/"),
                ("GalbeVanSettings", new System.Collections.Generic.Dictionary<string, string>()));
            GlobalApiClientSettings.Shared.MachineInfo = Answers.For<IMachineInfo>(("Manufacturer", "Maker"), ("Model", "Model 1"));
            GlobalApiClientSettings.Shared.CredentialManager = new TestCredentials();
            DordeTorApiClient.SetTargetEnvironment(DordeTorEnvironment.GetSavedEnvironment(settings));

            // DordeTorRegistry: the data model, the push driver, the sync task runner and the core with its host services
            // (those 002 implements over Windows answer nothing here; the stand-in core calls none of them).
            var projects = new ObservableCollection<ProjectSummary>();
            DataModel dataModel = null;
            IApplication application = null;
            var lazyApplication = new Lazy<IApplication>(() => application);
            var driver = new ClientPushOperationDriver(lazyApplication, new Lazy<DataModel>(() => dataModel));
            dataModel = new DataModel(new DordeTorEvents(), new Lazy<IPushOperationDriver>(() => driver), null);
            application = Answers.For<IApplication>(("DataModel", dataModel), ("Projects", projects));
            var syncTaskRunner = new SyncTaskRunner(lazyApplication);
            var galbeVan = new GalbeVan(Answers.For<Foundation.Utils.ILogger>(), Answers.For<IGalbeVanNetwork>(), Answers.For<IGalbeVanDatabaseHelper>(),
                new DordeTor.FoundationHelpers.PushQueueInterfaceFactory(lazyApplication), GalbeVanBinaryDataStatus.Instance, new GalbeVanSettingsWrapper(settings),
                syncTaskRunner, Answers.For<IThreadDispatcher>(), new Network.GalbeVanWebSocketClientFactory(), driver,
                Answers.For<IViewableSyncAnalytics>());

            // LoginStartScreen looks up how the email signs in; DefaultLoginScreen signs in with the password.
            Assert.Equal(AuthType.Default, (await AccAuthLookupClient.Instance.LookupAuthType(new WireAuthInitRequest("ada@example.com"))).AuthType);
            Assert.True(await DordeTorApiClient.Instance.Login("ada@example.com", "ada-password"));

            // DordeTorApplication.ProcessLoginAsync: the server's user replaces the local data (the program also
            // empties the core's saved settings, in DordeTorSettings, which loads WPF).
            var serverUser = DordeTorApiClient.Instance.GetLoggedInUserRetryOn401().RunSyncOnPool().User;
            DataModel.RecreateDatabase();
            var changer = new DatabaseChanger(null);
            serverUser.Accept(new WireTypesToDbMapper(changer));
            changer.Execute();
            dataModel.LoggedInUser = dataModel.Users.GetLoggedInUser();
            Assert.Equal(("291c9575-cab0-4729-9427-8fce138a6921", "Ada"), (dataModel.LoggedInUser.Uid, dataModel.LoggedInUser.FirstName));

            // OnLoginComplete: the core's context (CreateNewPgfContext, less the feature flags it reads from DordeTorSettings),
            // then the core started for the user and the projects on the device listed.
            galbeVan.CreateGalbeVanContext(new GalbeVanPathConfiguration(), "", () => GlobalApiClientSettings.Shared.Token, SynonymProvider.GetSynonymTextFromFile());
            dataModel.StartGalbeVan(galbeVan, null, Observable.Never<bool>(), false, false);
            Assert.Empty(dataModel.ProjectSummaries.GetProjects());

            // ProjectListSyncManager.SyncProjectList: the pages of projects, each new one stored and listed
            // (its UpdateInsiderStatus reads DordeTorSettings, so its own run stops there off Windows).
            var user = (User)dataModel.LoggedInUser;
            for (var offset = 0; ;)
            {
                var page = DordeTorApiClient.Instance.GetProjects(offset).RunSyncOnPool();
                if (page == null || !page.Any())
                    break;
                offset += page.Count;
                foreach (var wireProject in page)
                {
                    var projectChanger = new DatabaseChanger(wireProject.Uid, user.Uid);
                    wireProject.Accept(new WireTypesToDbMapper(projectChanger));
                    projectChanger.Execute(deleteOrphanedPlans: true);
                    projects.Add(dataModel.ProjectSummaries.GetProjectByUid(wireProject.Uid));
                }
            }
            Assert.Equal(new[] { "Harbour Street Offices", "Mill Lane School" }, projects.Select(x => x.Name).OrderBy(x => x));
            var summary = projects.Single(x => x.Name == "Harbour Street Offices");
            Assert.Equal(("Admin", false, true), (summary.LoggedInUserRoleLabel, summary.IsProjectDownloaded, summary.IsSyncRequired));

            // DordeTorApplication.LoadProject: the project's scope (002's InitialScope: DordeTorRegistry's patterns and
            // the application's core and task runner), the project built from it, its first sync, and the project
            // built again once the sync has downloaded it.
            var scope = new Registry();
            scope.RegisterImplicitPattern();
            scope.RegisterPartialApplicationPattern();
            scope.RegisterFactoryPattern();
            scope.RegisterLazyPattern();
            scope.RegisterTransientCachingPattern();
            scope.Bind<IGalbeVan>(x => x.To(galbeVan));
            scope.Bind<ISyncTaskRunner>(x => x.To(syncTaskRunner));
            var project = scope.Get<Constructor<Project, ProjectSummary>>()(summary).Initialize();
            var syncManager = scope.Get<Constructor<SyncManager>>()(context => new SyncManager(summary, null));
            syncManager.SyncProject(new CancellationTokenSource(), state => { }, new PerformanceAnalytic(null, null));

            // The model built before the sync holds only the member the project list stored; the one built after it,
            // which LoadProject hands on, holds the project's members.
            Assert.True(summary.IsProjectDownloaded);
            var rebuilt = project.Initialize();
            Assert.Equal(("291c9575-cab0-4729-9427-8fce138a6921", "Admin"), (rebuilt.LoggedInProjectUser.User.Uid, rebuilt.LoggedInRole.Label));
            Assert.Equal((1, 2), (project.Users.Count, rebuilt.Users.Count));
        }
    }
}
