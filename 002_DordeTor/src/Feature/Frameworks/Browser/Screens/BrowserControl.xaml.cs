/*
 * Hosts a Chromium browser inside WPF through a Windows Forms host, exposes named bridge objects
 * to page script, and tracks the page's address and title. Work that needs script goes through
 * WhenBrowserIsReadyForJavascript, which queues actions until the render process reports that the
 * main frame can run script, then runs them in order. Resource handlers are registered with the
 * application under routes suffixed by a per-instance identifier, and the page learns these scoped
 * routes through the availableRoutes bridge. Subscriptions, handlers and the browser itself are
 * released through one composite disposable when Dispose is called.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using CefSharp;
using CefSharp.Event;
using CefSharp.WinForms;
using Newtonsoft.Json;
using DordeTor.Feature.Frameworks.Browser.Exceptions;
using DordeTor.Feature.Frameworks.Browser.JavascriptBridges;
using DordeTor.Feature.Frameworks.Browser.Utils;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using SexyInject;
using static DordeTor.Library.WireProtocol.GlobalApiClientSettings;
using MainThreadServices = DordeTor.Library.Utils.MainThreadServices;

namespace DordeTor.Feature.Frameworks.Browser.Screens
{
    public partial class BrowserControl : BrowserControlBase, IDisposable
    {
        public ChromiumWebBrowser Browser { get; }
        public PromiseTracker PromiseTracker { get; }
        public WindowsFormsHost Host { get; }
        public IObservable<string> UrlChanged { get; }
        public ReactiveCommand<Unit, Unit> ToggleDevTools { get; }

        /// <summary>
        /// Collects the teardown steps registered in the constructor and in
        /// WhenBrowserIsReadyForJavascript; Dispose runs all of them together.
        /// </summary>
        private CompositeDisposable disposables = new CompositeDisposable();

        /// <summary>
        /// Handlers added by this control, keyed by scoped route, kept so that exactly these
        /// entries can be removed from the application on dispose.
        /// </summary>
        private Dictionary<string, Func<IRequest, IResourceHandler>>
            localBrowserHandlers = new Dictionary<string, Func<IRequest, IResourceHandler>>();

        /// <summary>
        /// Its IsReadyForJavascriptCodeChanged event drives the queue in
        /// WhenBrowserIsReadyForJavascript.
        /// </summary>
        private NotifyingRenderProcessMessageHandler jsReadyNotifier = new NotifyingRenderProcessMessageHandler();

        /// <summary>
        /// Objects offered to page script by name; ResolveJavascriptObject registers one only when
        /// script first asks for that name.
        /// </summary>
        private readonly Dictionary<string, object> boundJsObjects = new Dictionary<string, object>();
        private bool devToolsShowing;
        private AvailableRoutesBridge availableRoutesBridge;
        /// <summary>
        /// A new GUID for each control, appended to routes so that two controls can register the
        /// same route without key clashes.
        /// </summary>
        private string uniqueHandlerIdentifier;
        private readonly DordeTorApplication application;
        private readonly Object whenBrowserIsReadyForJavascriptLock = new Object();
        /// <summary>
        /// Null until the first WhenBrowserIsReadyForJavascript call; after that, a task that
        /// completes once the first ready signal has drained the queue.
        /// </summary>
        private Task processWorkQueuedBeforeJsReadyIsComplete;

        /// <summary>
        /// Actions waiting for script readiness, in call order. Guarded by the lock above, since
        /// callers and the ready handler both touch it.
        /// </summary>
        private List<(string queuedActionName, Func<Task> action)>
            whenBrowserIsReadyForJavascriptQueue = new List<(string, Func<Task>)>();

        public BrowserControl(
            string startAddress,
            bool showTitleBar,
            List<(string, object)> objectsToBind,
            Action popView,
            Constructor<AnalyticsBridge> analyticsConstructor = null,
            DordeTorApplication application = null)
        {
            this.application = application;
            this.uniqueHandlerIdentifier = Guid.NewGuid().ToString();

            this.InitializeComponent();

            // A replay subject, so subscribers that attach later still receive the addresses
            // already pushed.
            var urlChanged = new ReplaySubject<string>().AddTo(disposables);
            this.UrlChanged = urlChanged;

            this.ViewModel = new EmbeddedBrowserViewModel(startAddress, urlChanged).AddTo(disposables);

            Logger.LogInfo("Creating Chromium browser");

            // Created with an empty address. The real address is loaded further down, after the
            // address and title handlers are attached.
            this.Browser = new ChromiumWebBrowser("")
            {
                RenderProcessMessageHandler = this.jsReadyNotifier
            };

            this.PromiseTracker = new PromiseTracker();
            this.availableRoutesBridge = new AvailableRoutesBridge();

            this.Host = new WindowsFormsHost();

            this.boundJsObjects.Add("localization", new LocalizationBridge());
            this.boundJsObjects.Add("analytics", analyticsConstructor.Invoke(_ => new AnalyticsBridge()));
            this.boundJsObjects.Add("availableRoutes", this.availableRoutesBridge);
            this.boundJsObjects.Add("exceptionLogging", new ExceptionLoggingBridge());
            this.boundJsObjects.Add("promiseTracker", this.PromiseTracker);
            this.boundJsObjects.Add("focusManager", new FocusManagerBridge(this.Host));
            // Caller objects are added after the built-in bridges. A name that is already used
            // makes Dictionary.Add throw.
            foreach (var (name, value) in objectsToBind.EmptyIfNull())
            {
                this.boundJsObjects.Add(name, value);
            }

            // Binding is lazy: CefSharp raises ResolveObject when script refers to a name that is
            // not yet bound.
            this.Browser.JavascriptObjectRepository.ResolveObject += this.ResolveJavascriptObject;
            this.disposables.Add(() => this.Browser.JavascriptObjectRepository.ResolveObject -= this.ResolveJavascriptObject);

            Logger.LogInfo("Chromium browser created");

            this.ToggleDevTools = ReactiveCommandEx.Create(this.ToggleDevToolsImpl);

            Keyboard.Focus(this);

            // The back button stays hidden unless a popView callback is supplied.
            this.backButton.Visibility = Visibility.Collapsed;

            if (popView != null)
            {
                this.backButton.Command = ReactiveCommandEx.Create(popView);
                this.backButton.Visibility = Visibility.Visible;
            }

            this.Host.Child = this.Browser;

            this.browserContainer.Children.Add(this.Host);

            this.SetupGeneralFocusManager();

            this.Browser.AddressChanged += AddressChangedHandler;
            this.disposables.Add(() => this.Browser.AddressChanged -= AddressChangedHandler);

            this.Browser.TitleChanged += TitleChangedHandler;
            this.disposables.Add(() => this.Browser.TitleChanged -= TitleChangedHandler);

            // Loading only after the AddressChanged handler is attached lets the first navigation
            // update the view model.
            this.Browser.Load(this.ViewModel.WebAddress);

            this.Browser.ConsoleMessage += this.LogConsoleMessages;
            this.disposables.Add(() => this.Browser.ConsoleMessage -= this.LogConsoleMessages);

            this.titleBar.Visibility = showTitleBar.ToVisibility();

            // Moves keyboard focus into the browser once script can run. If the host is already
            // disposed, the ObjectDisposedException is reported as a warning instead of being
            // thrown.
            this.WhenBrowserIsReadyForJavascript(() =>
            {
                MainThreadServices.RunOnMainThread(() =>
                {
                    try
                    {
                        this.Host.TabInto(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                    catch (ObjectDisposedException exception)
                    {
                        exception.ReportAsWarning();
                    }
                });

                return Task.CompletedTask;
            }).RunAsync();

            // Teardown runs on the main thread. It detaches the browser from the host and the host
            // from the container, drops the render handler, then disposes the browser and the
            // host.
            this.disposables.Add(() =>
            {
                MainThreadServices.RunOnMainThread(() =>
                {
                    this.Host.Child = null;
                    this.browserContainer.Children.Remove(this.Host);

                    if (this.Browser != null)
                    {
                        this.Browser.RenderProcessMessageHandler = null;
                        this.Browser.Dispose();
                    }

                    this.Host.Dispose();
                });
            });

            // Removes only this control's scoped handlers from the application's registry.
            this.disposables.Add(() =>
            {
                this.RemoveHandlers(this.localBrowserHandlers);
            });
        }

        /// <summary>
        /// Registers a requested bridge at most once. Unknown names and names already bound are
        /// ignored.
        /// </summary>
        public void ResolveJavascriptObject(object sender, JavascriptBindingEventArgs args)
        {
            var repo = args.ObjectRepository;
            if (this.boundJsObjects.ContainsKey(args.ObjectName) && ! repo.IsBound(args.ObjectName))
            {
                repo.Register(args.ObjectName, boundJsObjects[args.ObjectName]);
            }
        }

        private void LogConsoleMessages(object sender, ConsoleMessageEventArgs e)
        {
            // The source URL goes through CensorTokenOnProduction before it is logged.
            Logger.LogInfo(string.Format("{0}:{1} {2}", CensorTokenOnProduction(e.Source), e.Line, e.Message));
        }

        /// <summary>
        /// Delegates to the same PromiseTracker that is bound to script as promiseTracker.
        /// </summary>
        public async Task<object> AwaitPromise(string promiseProducingScript)
        {
            return await this.PromiseTracker.AwaitPromise(Browser, promiseProducingScript);
        }

        private void ToggleDevToolsImpl()
        {
            // Before the browser is initialized the toggle does nothing and leaves the flag
            // unchanged.
            if ( ! this.Browser.IsBrowserInitialized)
            {
                return;
            }

            if (this.devToolsShowing)
            {
                this.Browser.CloseDevTools();
            }
            else
            {
                this.Browser.ShowDevTools(null);
            }

            this.devToolsShowing = ! this.devToolsShowing;
        }

        /// <summary>
        /// The first call creates a completion source and subscribes to the ready event; later
        /// calls reuse its task. Every call queues its action and waits for that task. It then
        /// drains the queue again if the main frame can run script, so actions queued after the
        /// first ready signal still run.
        /// </summary>
        public async Task<Unit> WhenBrowserIsReadyForJavascript(
            Func<Task> action,
            string queuedActionName = "an action")
        {
            lock (this.whenBrowserIsReadyForJavascriptLock)
            {
                if (this.processWorkQueuedBeforeJsReadyIsComplete == null)
                {
                    var onJavascriptReadyToExecuteComplete = new TaskCompletionSource<Unit>();
                    this.processWorkQueuedBeforeJsReadyIsComplete = onJavascriptReadyToExecuteComplete.Task;

                    async void OnIsReadyForJavascriptCodeChanged(object s, bool e)
                    {
                        // The event can fire while script still cannot run; such signals are
                        // ignored and the handler stays subscribed.
                        if (this.Browser.CanExecuteJavascriptInMainFrame)
                        {
                            await this.ProcessWorkQueuedBeforeJsIsReady();

                            // After the first successful drain the handler unsubscribes, so later
                            // readiness changes no longer drain the queue from here.
                            this.jsReadyNotifier.IsReadyForJavascriptCodeChanged -= OnIsReadyForJavascriptCodeChanged;

                            // Completing the task releases every caller awaiting it below.
                            onJavascriptReadyToExecuteComplete.SetResult(Unit.Default);
                        }
                    }

                    this.jsReadyNotifier.IsReadyForJavascriptCodeChanged += OnIsReadyForJavascriptCodeChanged;
                    // Also unsubscribes on dispose, covering the case where readiness never
                    // arrives.
                    this.disposables.Add(() =>
                        this.jsReadyNotifier.IsReadyForJavascriptCodeChanged -= OnIsReadyForJavascriptCodeChanged);
                }
            }

            lock (this.whenBrowserIsReadyForJavascriptLock)
            {
                this.whenBrowserIsReadyForJavascriptQueue.Add((queuedActionName, action));
            }

            // Example: two calls made before readiness both queue and wait here. The first ready
            // signal runs both actions in order, then each caller finds the queue empty.
            await this.processWorkQueuedBeforeJsReadyIsComplete;

            // A call made after readiness finds the task already complete and runs its own action
            // here. If the frame cannot run script at that moment, the action stays queued.
            if (this.Browser.CanExecuteJavascriptInMainFrame)
            {
                await this.ProcessWorkQueuedBeforeJsIsReady();
            }

            return Unit.Default;
        }

        private async Task ProcessWorkQueuedBeforeJsIsReady()
        {
            (string queuedActionName, Func<Task> action)[] actions;

            lock (this.whenBrowserIsReadyForJavascriptLock)
            {
                // Snapshots and clears the queue under the lock, then runs the actions outside it,
                // so no action runs twice and callers can keep adding while actions run.
                actions = this.whenBrowserIsReadyForJavascriptQueue.ToArray();
                this.whenBrowserIsReadyForJavascriptQueue.Clear();
            }

            foreach (var (queuedActionName, action) in actions)
            {
                Logger.LogInfo("Chromium browser is initialized and javascript is ready to be used, Firing " +
                               queuedActionName);
                // Each action is awaited before the next one starts.
                await action();
            }
        }

        public async void SetPageTitle(string title)
        {
            // JsonConvert.ToString produces a quoted, escaped JavaScript string literal, e.g. a"b
            // becomes "a\"b", so quotes in the title do not end the literal. Null becomes an empty
            // title.
            var encodedTitle = JsonConvert.ToString(title ?? "");

            await this.WhenBrowserIsReadyForJavascript(() =>
            {
                this.Browser.GetMainFrame()
                    .ExecuteJavaScriptAsync("document.title = " + encodedTitle + ";", "about:blank");
                this.Browser.GetMainFrame()
                    .ExecuteJavaScriptAsync("console.log('Changed Title to ' + " + encodedTitle + ");", "about:blank");
                return Task.CompletedTask;
            }, nameof(SetPageTitle));
        }

        private async void SetupGeneralFocusManager()
        {
            await this.WhenBrowserIsReadyForJavascript(() =>
            {
                // Installs a page listener that calls the focusManager bridge on every focusin
                // event, which moves WPF focus into the browser host.
                this.Browser.GetMainFrame()
                    .ExecuteJavaScriptAsync(
                        "window.addEventListener('focusin', (event) => { focusManager.notifyHasFocus(); });",
                        "about:blank");
                return Task.CompletedTask;
            }, nameof(SetupGeneralFocusManager));
        }

        private void TitleChangedHandler(object sender, TitleChangedEventArgs e)
        {
            // CefSharp raises these events off the WPF thread, so UI updates are marshalled. The
            // title bar text block shows the page title, not the address.
            MainThreadServices.RunOnMainThread(() => { urlTextBlock.Text = e.Title; });
        }

        private void AddressChangedHandler(object sender, AddressChangedEventArgs e)
        {
            // Keeps the view model's address current; SuspendableEmbeddedBrowserPage reads it when
            // saving state.
            MainThreadServices.RunOnMainThread(() => { ViewModel.WebAddress = e.Address; });
        }

        public void Dispose()
        {
            this.disposables.Dispose();
        }

        /// <summary>
        /// Each key is stored in scoped form, e.g. "report" becomes "report/&lt;guid&gt;", and the
        /// routes bridge maps the plain key to that scoped form for page script. A key added twice
        /// throws from Dictionary.Add.
        /// </summary>
        public void AddHandlers(Dictionary<string, Func<IRequest, IResourceHandler>> handlers)
        {
            foreach (var handlerKvp in handlers)
            {
                var handlerKey = this.GetBrowserScopedRoute(handlerKvp.Key);
                this.availableRoutesBridge.AvailableRoutes.Add(handlerKvp.Key, handlerKey);
                this.localBrowserHandlers.Add(handlerKey, handlerKvp.Value);
            }

            // Passes every handler this control holds, including ones from earlier calls, not only
            // the new ones.
            this.application.CefSharpHandlers.AddRange(this.localBrowserHandlers);
        }

        private void RemoveHandlers(Dictionary<string, Func<IRequest, IResourceHandler>> handlers)
        {
            // Skipped when no application was supplied.
            this.application?.CefSharpHandlers.RemoveRange(handlers);
        }

        private string GetBrowserScopedRoute(string route)
        {
            return route + "/" + this.uniqueHandlerIdentifier;
        }
    }
}
