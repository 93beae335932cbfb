/*
 * Hosts a project hub web page as a project tab. The constructor builds the view model, embeds a
 * browser and hands loading to a state manager that takes the view model's URL, cookie callback
 * and request and lifespan handlers. On each activation it re-registers the cookie callback. It
 * also switches between the browser, a loading indicator and an offline placeholder with a retry
 * button, based on load and network state.
 */
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Frameworks.Browser.Utils;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Feature.Lifecycle.ProjectHub.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.WireProtocol;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System;
using System.Reactive.Linq;
using System.Windows;

namespace DordeTor.Feature.Lifecycle.ProjectHub.Screens
{
    /// <summary>
    /// Interaction logic for ProjectHubScreen.xaml
    /// </summary>
    public partial class ProjectHubScreen : ProjectHubScreenBase, ITab, IScreenContainer, IContainsWindowsForms
    {
        public ScreenMenuBar MenuBar => screenControl.MenuBar;

        public System.Windows.Controls.Panel DetailDrawerContainer => screenControl.DetailDrawerContainer;

        private BrowserControl Browser { get; }

        private CefBrowserStateManager BrowserStateManager { get; }

        public ProjectHubScreen(ProjectTabs projectTabs, Project project, DordeTorEnvironment environment, Constructor<ProjectHubViewModel> projectHubViewModelFactory = null, IApplication application = null, Constructor<BrowserControl> browserConstructor = null, Constructor<CefBrowserStateManager> browserStateManagerConstructor = null)
            : base(projectTabs, application)
        {
            // Lets the view model request navigation from any thread; the call is marshalled onto
            // the application dispatcher.
            Action<NavigationPath> navigateToPath = path => System.Windows.Application.Current.Dispatcher.Invoke(() => Window.Open(path));

            // The view model is disposed with the screen.
            ViewModel = projectHubViewModelFactory(_ => new ProjectHubViewModel(project, environment, navigateToPath)).AddTo(disposables);
            DataContext = ViewModel;
            // This cookie callback seeds the state manager created below. Activation replaces it
            // with a fresh one.
            var cookieCallback = ViewModel.RefreshCookie();

            InitializeComponent();
            MenuBar.ShowSearchBox = false;

            // The browser starts with an empty address, and loading is left to the state manager.
            Browser = browserConstructor(_ => new BrowserControl("", false, null, null));
            Browser.AddTo(disposables);
            browserContainer.Children.Add(Browser);
            Browser.Browser.RequestHandler = ViewModel.RequestHandler;
            // Both handlers are set before the state manager is created and can load anything.
            Browser.Browser.LifeSpanHandler = ViewModel.LifeSpanHandler;

            BrowserStateManager = browserStateManagerConstructor(_ => new CefBrowserStateManager(Browser.Browser, ViewModel.Url, null, cookieCallback));
            BrowserStateManager.AddTo(disposables);

            // Retry always reloads, regardless of the current state.
            retryButton.Command = ReactiveCommandEx.Create(() => { BrowserStateManager.Load(ViewModel.Url); });

            this.WhenActivated(activationDisposables =>
            {
                // After registering the new cookie callback, the state manager is given an action
                // that loads the URL only if it judges a load is needed.
                BrowserStateManager.SetCookieCallback(ViewModel.RefreshCookie(), () => BrowserStateManager.LoadIfNeeded(ViewModel.Url));

                // A change in any of the three values recomputes all visibilities from current
                // values. ObserveOn keeps the updates on the UI thread.
                Observable.Merge(
                        this.WhenAnyValue(x => x.ViewModel.NetworkIsAvailable).ToUnit(),
                        this.WhenAnyValue(x => x.BrowserStateManager.IsLoading).ToUnit(),
                        this.WhenAnyValue(x => x.BrowserStateManager.LoadSuccessful).ToUnit())
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Subscribe(_ =>
                    {
                        var isLoading = BrowserStateManager.IsLoading;
                        var loadSuccessful = BrowserStateManager.LoadSuccessful;
                        var networkIsAvailable = ViewModel.NetworkIsAvailable;

                        var showBrowser = loadSuccessful && !isLoading;
                        var showLoading = isLoading && networkIsAvailable;
                        // At most one of the three flags is true. Example: loading with network
                        // gives loading only; loading without network and no success gives offline
                        // only; a finished successful load gives the browser only.
                        var showOffline = !loadSuccessful && (!isLoading || !networkIsAvailable);

                        Logger.LogInfo($"ProjectHub showBrowser: {showBrowser}. (LoadSuccessful = {loadSuccessful}, IsLoading = {isLoading}, NetworkIsAvailable = {networkIsAvailable})");

                        // Hidden, unlike Collapsed, keeps the browser laid out at its size.
                        browserContainer.Visibility = showBrowser ? Visibility.Visible : Visibility.Hidden;
                        loadingGrid.Visibility = showLoading ? Visibility.Visible : Visibility.Collapsed;
                        offlinePlaceholder.Visibility = showOffline ? Visibility.Visible : Visibility.Collapsed;
                        // The retry button appears exactly when the offline placeholder does.
                        retryButton.Visibility = offlinePlaceholder.Visibility;
                    })
                    .AddTo(activationDisposables);
            });
        }

        /// <summary>
        /// Tab show, hide and reselect events have no effect on this screen.
        /// </summary>
        void ITab.Shown()
        {
        }

        void ITab.Hidden()
        {
        }

        void ITab.Reselected()
        {
        }
    }
}
