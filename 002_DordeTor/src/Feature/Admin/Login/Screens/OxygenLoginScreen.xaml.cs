/*
 * Hosts an embedded browser that takes the user through a web sign-in or sign-up, and reports the
 * outcome on a subject owned by the caller. The view model is built first and then the browser.
 * Every URL change, and every load error whose failed URL uses the dordetor scheme, goes to the
 * view model's token command. The view model's error and success streams update the progress
 * indicator and fire sign-up events in the signup flow. After a third of a second they push Fail,
 * NewSignup or Success into the subject. Closing the window before success reports Cancelled.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using CefSharp;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Feature.Admin.Login.Utils;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Frameworks.Browser.Utils;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.ViewModels;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Reactive.Linq;
using Application = System.Windows.Application;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public class OxygenLoginScreenBase : ViewForPage<OxygenLoginViewModel, OxygenLoginScreen>
    {
        public OxygenLoginScreenBase(IContainerWindow container, IApplication application) : base(container, application) { }
    }

    /// <summary>
    /// Handles authentication when we use oauth.
    /// NOTE: This screen does not inherit from ContextScreenBase so that the user can not dismiss the modal window.
    /// This ensures that the navigation data does not get left in a weird state by the user canceling the authentication process.
    /// </summary>
    /// <seealso cref="OxygenLoginScreenBase" />
    public partial class OxygenLoginScreen : OxygenLoginScreenBase
    {
        private readonly Subject<LoginResult> finished;
        private readonly OxygenAuthFlow flow;
        /// <summary>
        /// Set as soon as the success stream fires, before its delayed result is sent, so a window
        /// close after that point does not also report Cancelled.
        /// </summary>
        private bool successfulLogin;
        private BrowserControl Browser { get; }
        private CefBrowserStateManager BrowserStateManager { get; }
        public OxygenLoginScreen(IContainerWindow container, string userEmail, bool isReauth, DordeTorEnvironment environment, Subject<LoginResult> finished, OxygenAuthFlow flow = OxygenAuthFlow.Login, IApplication application = null, Constructor<OxygenLoginViewModel> viewModelFactory = null, Constructor<BrowserControl> browserConstructor = null,
            Constructor<CefBrowserStateManager> browserStateManagerConstructor = null) : base(container, application)
        {
            this.finished = finished;
            this.flow = flow;
            // ViewModel and DataContext are set before the markup loads, so XAML bindings resolve
            // against this view model from the start; the view model is disposed with the screen.
            this.ViewModel = viewModelFactory(_ => new OxygenLoginViewModel(isReauth, userEmail, environment, flow)).AddTo(this.disposables);
            this.DataContext = ViewModel;

            this.InitializeComponent();

            // The callback passed here removes this screen and reports Cancelled, which makes it a
            // second cancel path alongside OnWindowClosing.
            this.Browser = browserConstructor(_ => new BrowserControl("", true, null, () =>
            {
                this.Window.RemoveWithDescendants(this);
                this.finished.OnNext(LoginResult.Cancelled);
            }));
            // Cookies are cleared once, when the underlying browser finishes initializing; see the
            // handler below.
            this.Browser.Browser.IsBrowserInitializedChanged += OnIsBrowserInitalizedChanged;
            this.disposables.Add(Browser);
            this.browserContainer.Children.Add(this.Browser);

            this.Browser.UrlChanged.SafeInvokeCommand(this.ViewModel.TryGetToken).AddTo(this.disposables);
            // only to handle the new sign up password page
            this.Browser.UrlChanged.Subscribe((url) =>
            {
                var accountsEndpoint = ForgeAuthConfiguration.GetAccountsBaseUrl(environment.Type);
                // A null URL becomes empty so that the prefix and suffix checks below cannot
                // throw.
                url = url ?? "";
                // For a URL starting with the accounts base plus "logon?", an ending of
                // "#username" clicks the verify button and an ending of "#password" focuses the
                // password field; any other URL is left alone.
                if (url.StartsWith(accountsEndpoint + "logon?") && url.EndsWith("#username"))
                {
                    this.Browser.Browser.ExecuteScriptAsync(
                        "document.getElementById('verify_user_btn').click();"
                    );
                }
                else if (url.StartsWith(accountsEndpoint + "logon?") && url.EndsWith("#password"))
                {
                    this.Browser.Browser.ExecuteScriptAsync(
                        "document.getElementById('password').focus();"
                    );
                }
            }).AddTo(this.disposables);
            // The state manager gets the view model's URL and a cookie callback already marked
            // completed and successful; its load errors feed the dordetor check below.
            this.BrowserStateManager = browserStateManagerConstructor(_ => new CefBrowserStateManager(Browser.Browser, this.ViewModel.Url, cookieCallback: new CookieCallback(completed: true, success: true))).AddTo(this.disposables);


            //getting to this dordetor url
            //means login is succesfull.
            this.WhenAnyValue(x => x.BrowserStateManager.LoadErrorEventArgs)
                .Where(x => x?.FailedUrl?.StartsWith("dordetor://") == true)
                .Select(x => x.FailedUrl)
                .SafeInvokeCommand(ViewModel.TryGetToken).AddTo(this.disposables);

            // The indicator runs until the view model reports either an error or a success.
            this.progressIndicator.State = ProgressState.Running;
            // Error path: mark the indicator failed and, in the signup flow, fire a rejection
            // event. After 0.333 seconds on the main thread, the subject gets Fail and the screen
            // removes itself.
            ViewModel.OnError.Do(_ =>
            {
                progressIndicator.State = ProgressState.Failed;
                if (flow == OxygenAuthFlow.Signup)
                {
                    application.Events.Dialogs.SignUp.Rejected.Fire(ApplicationArea.Login, "oauth_error");
                }
            }).Delay(TimeSpan.FromSeconds(0.333), RxApp.MainThreadScheduler).Subscribe(_ =>
            {
                this.finished.OnNext(LoginResult.Fail);
                this.Window.RemoveWithDescendants(this);
            }).AddTo(this.disposables);

            // Success path: mark the indicator and set successfulLogin at once, firing a commit
            // event in the signup flow. After the delay the subject gets NewSignup for signup and
            // Success otherwise; the screen does not remove itself here.
            ViewModel.OnSuccessfulLogin.Do(_ =>
            {
                progressIndicator.State = ProgressState.Succeeded;
                successfulLogin = true;
                if (flow == OxygenAuthFlow.Signup)
                {
                    application.Events.Dialogs.SignUp.Committed.Fire(ApplicationArea.Login);
                }
            })
            .Delay(TimeSpan.FromSeconds(0.333), RxApp.MainThreadScheduler)
            .Subscribe((args) => this.finished.OnNext(flow == OxygenAuthFlow.Signup ? LoginResult.NewSignup : LoginResult.Success))
            .AddTo(this.disposables);

            // Both bindings follow GetUser.IsExecuting only up to its first true value, which is
            // still applied. Once fetching the user starts, the indicator stays visible and the
            // browser stays hidden.
            ViewModel.GetUser.IsExecuting.TakeUntil((x) => x).BindTo(this.progressIndicator, x => x.Visibility).AddTo(disposables);
            ViewModel.GetUser.IsExecuting.TakeUntil((x) => x).Select(x => !x).BindTo(this.Browser, x => x.Visibility).AddTo(disposables);
        }

        private void OnIsBrowserInitalizedChanged(object sender, EventArgs e)
        {
            // After the first initialized notification, the cookies are deleted and the handler
            // unsubscribes itself, so later state changes are ignored.
            if (this.Browser.Browser.IsBrowserInitialized)
            {
                // delete cookies so user login does not carry over to current session
                this.Browser.Browser.GetCookieManager().DeleteCookies();
                this.Browser.Browser.IsBrowserInitializedChanged -= OnIsBrowserInitalizedChanged;
            }
        }

        public override Task<bool> OnWindowClosing()
        {
            // A close before success reports Cancelled. After the success stream has fired,
            // closing adds nothing, so the caller sees only the success result.
            if (!this.successfulLogin)
            {
                finished.OnNext(LoginResult.Cancelled);
            }
            return Task.FromResult(true);
        }
    }
}
