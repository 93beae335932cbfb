/*
 * Handles the first login step: the user enters a user name and picks a server endpoint, and the
 * chosen endpoint is applied as the global environment. EndpointItem pairs an environment type
 * with its display name. The constructor builds the endpoint list from settings and subscribes so
 * that every CurrentEndpoint change updates the environment. It then selects the endpoint stored
 * in settings; the subscription has to exist before that assignment for the stored endpoint to be
 * applied. The settings panel appears for non-production endpoints, or after a quick double
 * background click by a user whose address ends in one of two domains.
 */
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;

namespace DordeTor.Library.Feature.Admin.Login
{
    /// <summary>
    /// Drop-down entry; ToString returns the name so a list can display it directly.
    /// </summary>
    public class EndpointItem
    {
        public DordeTorEnvironmentType ServerType { get; }

        public string Name { get; }

        public EndpointItem(DordeTorEnvironmentType type, string name)
        {
            ServerType = type;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }

    public class LoginStartViewModel : BaseViewModel
    {
        private readonly IApplication application;

        private readonly IBrowserService browserService;

        public ObservableCollectionEx<EndpointItem> EndpointItems { get; }

        [Reactive]
        public string Username { get; set; }

        [Reactive]
        public EndpointItem CurrentEndpoint { get; set; }
        
        [Reactive]
        public bool ShowSettings { get; private set; }

        [Reactive]
        public string ErrorMessage { get; set; }
        
        public ReactiveCommand<Unit, Unit> BackgroundClicked { get; }

        public LoginStartViewModel(IApplication application, string email = null, ISettings settings = null, IBrowserService browserService = null)
        {
            this.application = application;
            this.browserService = browserService;

            Username = email;
            BackgroundClicked = ReactiveCommandEx.Create();

            EndpointItems = GetEndpointItems(settings);

            // settings is dereferenced here, so it must be non-null despite its default. The
            // stored number is cast to the enum, and AuProduction is mapped to Production before
            // the lookup, so the Production item is selected instead of AU Production.
            var currentServerType = (DordeTorEnvironmentType)settings.EndPoint;
            if (currentServerType == DordeTorEnvironmentType.AuProduction)
            {
                currentServerType = DordeTorEnvironmentType.Production;
            }
            // Two qualifying clicks inside the two-second window reveal the settings. Buffer emits
            // on whichever limit comes first, time or count, so a lone click produces a one-item
            // batch that the Count filter drops. Clicks from other user names never reach the
            // buffer.
            BackgroundClicked.Where(_ => Username?.EndsWith("@corp.example") == true || Username?.EndsWith("@parentcorp.example") == true)
                .Buffer(TimeSpan.FromSeconds(2), count:2)
                .Where(x => x.Count == 2)
                .Subscribe(_ => ShowSettings = true);

            // Every endpoint change switches the environment, and this includes the first
            // assignment just below.
            this.WhenAnyValueNotNull(vm => vm.CurrentEndpoint)
                .Subscribe(() =>
                {
                    var environment = DordeTorEnvironment.GetByType(CurrentEndpoint.ServerType, settings);
                    DordeTorEnvironment.UpdateEnvironment(environment, application, settings);
                });

            // Falls back to the first item, Production, when no entry matches the stored type.
            CurrentEndpoint = EndpointItems.SingleOrDefault(x => x.ServerType == currentServerType) ?? EndpointItems.First();

            // Any other endpoint, for example Test, Dev or Custom, opens the settings panel
            // straight away.
            if (CurrentEndpoint.ServerType != DordeTorEnvironmentType.Production)
                ShowSettings = true;
        }

        private static ObservableCollectionEx<EndpointItem> GetEndpointItems(ISettings settings)
        {
            var items = new ObservableCollectionEx<EndpointItem>()
            {
                new EndpointItem(DordeTorEnvironmentType.Production, "Production"),
                new EndpointItem(DordeTorEnvironmentType.AuProduction, "AU Production"),
                new EndpointItem(DordeTorEnvironmentType.EmeaProduction, "EMEA Production"),
                new EndpointItem(DordeTorEnvironmentType.Test, "Test"),
                new EndpointItem(DordeTorEnvironmentType.Dev, "Dev"),
            };

            var customEndpoint = settings.CustomEndPoint;
            var customCapiEndpoint = settings.CustomCapiEndPoint;

            // The Custom entry appears when either custom address is set. Its name is the main
            // custom endpoint, which is empty when only the Capi address is set.
            if (!string.IsNullOrEmpty(customEndpoint) || !string.IsNullOrEmpty(customCapiEndpoint))
            {
                items.Add(new EndpointItem(DordeTorEnvironmentType.Custom, customEndpoint));
            }

            return items;
        }
    }
}
