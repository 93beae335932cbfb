/*
 * Shows a SAML sign-in page in an embedded browser and reports its outcome on the caller's
 * `finished` subject. The constructor builds the browser, clears its cookies once it is
 * initialized, and watches its address for the first URL starting with the fixed redirect prefix.
 * That URL runs a reactive command, which parses the success flag and token, stores the
 * credentials and asks the application to log in. While the command runs, the progress indicator
 * is shown and the browser is hidden. Closing the window without a recorded success publishes
 * Cancelled.
 */
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using DordeTor.Feature.Admin.Login.Utils;
using DordeTor.Windows;
using SexyInject;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Frameworks.Browser.Utils;
using ReactiveUI;
using CefSharp;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public partial class SamlLoginScreen : SamlLoginScreenBase
    {
        private readonly ILoginService loginService;

        /// <summary>
        /// Supplied by the caller, which receives the outcome; it can get more than one value, for
        /// example a Fail followed by a Cancelled when the window is then closed.
        /// </summary>
        private readonly Subject<(LoginResult loginResult, string errorMessage)> finished;

        /// <summary>
        /// Set only from the first value published on `finished`, and read by OnWindowClosing so
        /// that a completed login is not followed by Cancelled.
        /// </summary>
        private bool successfulLogin;

        private readonly string email;

        /// <summary>
        /// Compared with StartsWith on each address change; its length is also used to strip the
        /// prefix before parsing.
        /// </summary>
        private const string samlRedirectUrl = "https://app.docsite.example/link/saml_post_login#success=";

        public SamlLoginScreen(
            IContainerWindow container,
            string email,
            string samlUrl,
            Subject<(LoginResult loginResult, string errorMessage)> finished,
            IApplication application = null,
            ILoginService loginService = null,
            Constructor<BrowserControl> browserConstructor = null) : base(container, application)
        {
            this.loginService = loginService;
            this.finished = finished;
            this.email = email;

            InitializeComponent();

            // The control's close callback removes this screen and its descendants from the window
            // before reporting Cancelled.
            Browser = browserConstructor(_ => new BrowserControl(samlUrl, true, null,
                () =>
                {
                    Window.RemoveWithDescendants(this);
                    finished.OnNext((LoginResult.Cancelled, null));
                }));


            // Cookies are cleared only after the underlying browser reports it is initialized.
            Browser.Browser.IsBrowserInitializedChanged += OnIsBrowserInitalizedChanged;

            disposables.Add(Browser);

            browserContainer.Children.Add(Browser);

            progressIndicator.State = ProgressState.Hidden;

            finished.FirstAsync().Subscribe(x =>
            {
                if (LoginResult.Success.HasFlag(x.loginResult))
                {
                    successfulLogin = true;
                }
            }).AddTo(disposables);

            var samlReturnHandler = ReactiveCommand.CreateFromTask<string, Unit>(SamlReturnHandlerImpl);

            // Null addresses are filtered out before StartsWith, and FirstAsync means only the
            // first matching redirect runs the handler; later ones are ignored.
            Browser.UrlChanged
                .Where(x => x != null && x.StartsWith(samlRedirectUrl))
                .FirstAsync()
                .InvokeCommand(samlReturnHandler)
                .AddTo(this.disposables);

            // TakeUntil emits the first true and then completes, so once execution starts the
            // indicator stays visible and the browser stays hidden, even after the command ends.
            var progressIndicatorExecuting = samlReturnHandler.IsExecuting.TakeUntil(x => x);

            this.WhenActivated(disposables =>
            {
                progressIndicatorExecuting.BindTo(progressIndicator, x => x.Visibility)
                    .AddTo(disposables);

                progressIndicatorExecuting.Select(x => !x).BindTo(Browser, x => x.Visibility)
                    .AddTo(disposables);
            });
        }

        private static SamlEventArgs ParseEventArgsFromSamlRedirect(string address)
        {
            // The text after the redirect prefix is split at the first '&', so index 0 is the
            // success flag and the value of the second parameter is everything after its first '='.
            // For example, "true&token=abc" gives "true" and "abc".
            var paramsAndValues = address.Substring(samlRedirectUrl.Length).Split(new[] { '&' }, 2);
            // With no second part, or no '=' in it, the value is empty.
            var secondValue = paramsAndValues.Length > 1 && paramsAndValues[1].IndexOf('=') >= 0
                ? paramsAndValues[1].Substring(paramsAndValues[1].IndexOf('=') + 1)
                : "";

            // "false&error=denied" gives ErrorCode "denied"; a first part that is not a boolean,
            // such as an empty string, gives the fixed message instead.
            if (bool.TryParse(paramsAndValues[0], out var b))
            {
                if (b)
                {
                    return new SamlEventArgs(true, secondValue, "");
                }
                return new SamlEventArgs(false, "", secondValue);
            }

            return new SamlEventArgs(false, "", "Unable to parse the callback URL.");
        }

        private async Task<Unit> SamlReturnHandlerImpl(string address)
        {
            var args = ParseEventArgsFromSamlRedirect(address);

            // The token login is attempted only when the flag is true; if it returns false, the
            // else branch publishes Fail with an empty ErrorCode.
            if (args.Success && await TryProcessSamlLoginWithToken(email, args.Token))
            {
                finished.OnNext((LoginResult.Success, null));
            }
            else
            {
                Logger.LogError("Saml redirect failed with error: " + args.ErrorCode);
                finished.OnNext((LoginResult.Fail, args.ErrorCode));
            }

            return Unit.Default;
        }

        public async Task<bool> TryProcessSamlLoginWithToken(string username, string token)
        {
            // The credentials are stored in the shared credential manager before the application
            // login call.
            GlobalApiClientSettings.Shared.CredentialManager.SetDordeTorCredentials(username, token);
            var (success, _) = await application.ProcessLoginAsync(username, false);
            return success;
        }

        private void OnIsBrowserInitalizedChanged(object sender, EventArgs e)
        {
            if (Browser.Browser.IsBrowserInitialized)
            {
                // Deletes all cookies, then unsubscribes so this runs only once.
                Browser.Browser.GetCookieManager().DeleteCookies();

                Browser.Browser.IsBrowserInitializedChanged -= OnIsBrowserInitalizedChanged;
            }
        }

        private BrowserControl Browser { get; }

        private CefBrowserStateManager BrowserStateManager { get; }

        public override Task<bool> OnWindowClosing()
        {
            if (!successfulLogin)
            {
                this.finished.OnNext((LoginResult.Cancelled, null));
            }

            return Task.FromResult(true);
        }
    }
}
