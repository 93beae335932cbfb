/*
 * Hosts an embedded Chromium browser that shows a local web model viewer page and tells that page
 * which model manifest to load. The constructor creates a bridge object exposed to JavaScript as
 * NativeBridge and builds the browser with it. It also installs a request handler that, if the
 * browser's render process dies, fires an application event and leaves BIM mode. Nothing is sent
 * to the page until the first finished load, when HandleFirstLoad marks the view model initialized
 * and calls LoadModel. After that, changes to the view model's LocalUrl call LoadModel again.
 * Dispose releases the view model, the browser and the subscription through one shared
 * CompositeDisposable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using CefSharp;
using DordeTor.Feature.Frameworks.Browser.JavascriptBridges;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Records.SheetView.Utils;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using SexyInject;

namespace DordeTor.Feature.Records.SheetView.Screens
{
    public class ModelViewerBase : ViewForUserControl<ModelViewerViewModel, ModelViewer>
    {
    }

    public partial class ModelViewer : ModelViewerBase, IContainsWindowsForms, IDisposable
    {
        /// <summary>
        /// The page address is built from the configured local host name and given to
        /// BrowserControl once, at construction.
        /// </summary>
        private readonly string ModelViewerUrl = $"http://{Configuration.LocalHostName}/resources/web/Bim/model-viewer/index.html";

        private BrowserControl? browser;
        private ModelViewerBridge? nativeBridge;

        private readonly CompositeDisposable disposables = new CompositeDisposable();
        /// <summary>
        /// LoadModel passes this id to the page so it can be selected after loading; the script's
        /// `if (dbid)` skips selection for null or 0.
        /// </summary>
        private readonly uint? initialDbId;

        public ModelViewer(Action exitBimMode, uint? initialDbId, Project project, IApplication? application = null,
            Constructor<BrowserControl>? browserConstructor = null,
            Constructor<ModelViewerBridge>? modelViewerBridgeConstructor = null)
        {
            InitializeComponent();
            this.initialDbId = initialDbId;
            // Created with an empty string and added to the disposables so it is released with the
            // control.
            ViewModel = new ModelViewerViewModel("")
                .AddTo(disposables);
            
            nativeBridge = modelViewerBridgeConstructor((ctx) =>
                {
                    return new ModelViewerBridge(exitBimMode, project.Uid);
                });
            // The name "NativeBridge" must match the name the loading script passes to
            // CefSharp.BindObjectAsync.
            var objectsToBind = new List<(string Name, object Object)>
            {
                ("NativeBridge", nativeBridge)
            };
            browser = browserConstructor((context) =>
                new BrowserControl(ModelViewerUrl, false, objectsToBind, exitBimMode));
            
            var requestHandler = new BimModelViewerRequestHandler();
            // If the Chromium render process ends, the status is reported as its enum-member
            // string together with the project Uid, and the viewer then leaves BIM mode.
            requestHandler.RenderProcessTerminated += (_, status) =>
            {
                application
                    .Events.BimWebViewTerminated.Fire(new BimWebViewErrorEventArgs(project.Uid, EnumMemberCache.ToEnumMemberString(status)));
                exitBimMode();
            };

            browser.Browser.RequestHandler = requestHandler;
            disposables.Add(browser); // Browser will not free without browser.Dispose() call. i.e. For memory management.

            browserContainer.Children.Add(browser);
            // HandleFirstLoad removes itself once the page is ready, so it runs only for the first
            // completed load.
            browser.Browser.LoadingStateChanged += HandleFirstLoad;

            // URL changes that arrive before the browser is ready are dropped here.
            // HandleFirstLoad covers them by reading the current LocalUrl at initialization.
            this.WhenChanged(x => x.ViewModel.LocalUrl).Where(_ => ViewModel.BrowserInitialized)
                                                       .Subscribe(LoadModel)
                                                       .AddTo(disposables);
        }

        public void SetModelUrlViaPath(string diskPath)
        {
            ViewModel.Path = diskPath;
        }

        private void HandleFirstLoad(object sender, LoadingStateChangedEventArgs args)
        {
            // Loading must be finished and the main frame must accept JavaScript; until both are
            // true, the handler waits for a later event.
            if (!args.IsLoading && browser.Browser.CanExecuteJavascriptInMainFrame)
            {
                ViewModel.BrowserInitialized = true;
                LoadModel(ViewModel.LocalUrl);
                browser.Browser.LoadingStateChanged -= HandleFirstLoad;
            }
        }
        
        private void LoadModel(string url)
        {
            Logger.LogInfo($"Loading url: {url} via LoadModel function");
            // The script is an anonymous async function expression; ExecuteScriptAsync with
            // arguments calls it with url and initialDbId as its parameters.
            var script = @"
            (async function(url, dbid) {
                // Bind our native bridge. Note: must delete the default
                // dummy implementation, or else CEF will think it's already bound.
                delete window.NativeBridge;
                await CefSharp.BindObjectAsync('NativeBridge');

                window.ClientBridge.setNativeBridge(window.NativeBridge);
                window.ClientBridge.loadInitialState({
                    manifestUrl: url,
                    platform: 'windows'
                });

                if (dbid) {
                    window.ClientBridge.setSelectedItemIds([dbid]);
                }
            })";
            // The call is not awaited, so script errors do not reach this method.
            browser.Browser.ExecuteScriptAsync(script, url, initialDbId);
        }
        
        public void Dispose()
        {
            // Releases the view model, browser and LocalUrl subscription together.
            disposables.Dispose();
        }
    }
}
