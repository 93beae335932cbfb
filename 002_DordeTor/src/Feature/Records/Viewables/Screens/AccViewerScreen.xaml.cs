/*
 * Hosts a web-based viewer for a viewable inside an embedded CefSharp browser. The constructor
 * registers with a shared local web server and builds a start URL carrying the environment,
 * region, project uid and encoded feature flags. It also hands the page a bridge object named
 * NativeBridge. When the bridge invokes its callback, LoadViewable calls page functions to load
 * the current viewable and send the environment and region. The close command, a terminated render
 * process and the callback given to BrowserControl all run popView. The browser, view model and
 * server registration are released with the view's disposables.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using CefSharp;
using Newtonsoft.Json;
using DordeTor.Feature.Frameworks.Browser.JavascriptBridges;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Viewables;
using DordeTor.Library.Feature.Records.Viewables.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.Viewables.Screens
{
    public class AccViewerScreenBase : ViewForPage<AccViewerScreenViewModel, AccViewerScreen>
    {
        protected AccViewerScreenBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }

    public partial class AccViewerScreen: IContainsWindowsForms
    {
        private readonly BrowserControl browser;
        private readonly IDisposable webServerRegistration;
        private readonly AccViewerBridge nativeBridge;
        
        public AccViewerScreen(IContainerWindow window, IViewable viewable, IApplication application = null,
            Constructor<AccViewerScreenViewModel> viewModelConstructor = null,
            Constructor<BrowserControl> browserConstructor = null) : base(window, application)
        {
            InitializeComponent();
            // Removes this screen and its descendants from the window; shared by the close
            // command, the browser control and the render-process handler.
            void popView() => Window.RemoveWithDescendants(this);
            screenControl.CloseCommand = ReactiveCommandEx.Create(popView);
            screenControl.MenuBar.ShowSearchBox = false;
            // Assigned to DataContext as well, so the XAML bindings see the same view model.
            DataContext = ViewModel = viewModelConstructor(_ => new AccViewerScreenViewModel(viewable)).AddTo(disposables);

            // Keeps the shared web server listening while this screen exists; the returned handle
            // is disposed during teardown.
            webServerRegistration = AccViewerWebServer.Instance.EnsureListening();
            
            // OnViewerReady is the bridge's callback, and this path is what loads the viewable
            // into the page.
            nativeBridge = new AccViewerBridge(OnViewerReady);
            // Name and object pairs passed to BrowserControl for binding into the page.
            var objectsToBind = new List<(string name, object content)>
            {
                ("NativeBridge", nativeBridge)
            };

            // GetUrl reads ViewModel, so the view model must already be set when this line runs.
            browser = browserConstructor(_ => new BrowserControl(GetUrl(), false, objectsToBind, popView));

            var requestHandler = new AccViewerRequestHandler();
            // CefSharp raises this event off the UI thread, so popView is marshalled onto this
            // view's dispatcher.
            requestHandler.RenderProcessTerminated += (_, __) => Dispatcher.BeginInvoke((Action)popView);

            browser.Browser.RequestHandler = requestHandler;

            browserContainer.Children.Add(browser);
            
            // Disposes the browser first, then the view model, then the server registration.
            disposables.Add(new ActionDisposable(() =>
            {
                browser.Dispose();
                ViewModel.Dispose();
                webServerRegistration.Dispose();
            }));
        }

        private string GetUrl()
        {
            var url = AccViewerWebServer.Instance.UrlPrefix;
            
            var baseUrl = $"{url}/index.html";            

            string env = GetEnv(), region = GetRegion(), projectUid = GetProjectUid(), featureFlags = GetFeatureFlags();

            // For example, production settings give env=MD20Prod, and the feature flags arrive as
            // Base64-encoded JSON.
            return baseUrl + $"?disableIndexedDb=true&env={env}&region={region}&projectUid={projectUid}&featureFlags={featureFlags}";
        }

        private string GetProjectUid()
        {
            return ViewModel.Viewable.Project.Uid;
        }

        private static string GetFeatureFlags()
        {
            var flags = new
            {
                enableOtg = true,
                useLeafletOnly = false,
                showIssues = false,
                showIssuesFilter = false,
                showProgressTracking = false,
            };
            // The flags are serialized to JSON and then Base64-encoded, so the object travels as a
            // single query parameter value.
            return Base64.Encode(JsonConvert.SerializeObject(flags));
        }

        private string GetEnv()
        {
            // Any configured endpoint type other than Production counts as staging.
            var isStaging = DordeTorEnvironment.GetByType((DordeTorEnvironmentType)DordeTorSettings.Default.EndPoint, DordeTorSettings.Default).Type !=
                            DordeTorEnvironmentType.Production;
            return isStaging ? "MD20Stg" : "MD20Prod";
        }

        private static string GetRegion()
        {
            return "";
        }

        public void LoadViewable(IViewable viewable)
        {
            ViewModel.Viewable = viewable;
            // Calls the page's loadViewable with the type name, bubble urn, uid, lineage urn and
            // bubble viewable guid, then sends env and region; ExecuteScriptAsync queues each call
            // without waiting for a result.
            browser.Browser.ExecuteScriptAsync("loadViewable", viewable.ViewableType.ToString(), viewable.BubbleUrn, viewable.Uid, viewable.LineageUrn, viewable.BubbleViewableGuid);
            var env = GetEnv();
            SetEnv(env);
            var region = GetRegion();
            SetRegion(region);
        }

        private void SetEnv(string env)
        {
            browser.Browser.ExecuteScriptAsync("setEnv", env );
        }

        private void SetRegion(string region)
        {
            browser.Browser.ExecuteScriptAsync("setRegion", region);
        }

        /// <summary>
        /// Runs as the bridge callback and reloads whatever viewable the view model currently
        /// holds.
        /// </summary>
        private void OnViewerReady() => LoadViewable(ViewModel.Viewable);
    }
}
