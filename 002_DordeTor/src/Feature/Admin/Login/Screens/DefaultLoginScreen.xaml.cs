/*
 * Password sign-in page for an email that is already known: it shows that email, takes a password,
 * and reports the outcome through the finished subject it is handed. Button presses are ReactiveUI
 * commands. The login command runs ValidateLogin on a worker task, and whether it is running is
 * copied into ViewModel.IsLoading, so bindings disable the inputs during a request. ValidateLogin
 * calls the API first and, only on success, runs the application's login processing; each failure
 * becomes an error message and a failure event. Cancelling, a successful login, and closing the
 * window without success each push a LoginResult into finished.
 */
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DordeTor.Ui.Utils;

namespace DordeTor.Feature.Admin.Login.Screens
{
    /// <summary>
    /// Closes the generic ViewForPage over this view model and page so the partial screen can
    /// derive from a non-generic type.
    /// </summary>
    public class DefaultLoginScreenBase : ViewForPage<DefaultLoginViewModel, DefaultLoginScreen>
    {
        protected DefaultLoginScreenBase(IContainerWindow container, IApplication application) : base(container, application)
        {
        }
    }

    public partial class DefaultLoginScreen : DefaultLoginScreenBase
    {
        private readonly string userEmail;
        private readonly ReactiveUI.ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> loginCommand;
        private readonly IDordeTorApi api;
        private readonly Constructor<SuspendableMaintenanceModeScreen> suspendableMaintenanceModeScreen;
        /// <summary>
        /// Owned by the caller. It receives Success or Cancelled only; a failed attempt sets
        /// ErrorMessage and leaves the page open for another try.
        /// </summary>
        private readonly Subject<LoginResult> finished;
        /// <summary>
        /// Set by LoginImpl and read by OnWindowClosing, so closing after a successful login does
        /// not also report Cancelled.
        /// </summary>
        private bool successfulLogin;

        public DefaultLoginScreen(
            string userEmail,
            bool showDataCenterPicker,
            Subject<LoginResult> finished,
            IContainerWindow container,
            Constructor<EmbeddedBrowserPage> embeddedBrowser = null,
            Constructor<DefaultLoginViewModel> viewModel = null,
            IApplication application = null,
            IDordeTorApi api = null,
            Constructor<SuspendableMaintenanceModeScreen> suspendableMaintenanceModeScreen = null) : base(container, application)
        {
            this.userEmail = userEmail;
            this.api = api;
            this.suspendableMaintenanceModeScreen = suspendableMaintenanceModeScreen;
            this.finished = finished;

            InitializeComponent();

            // Must run before the commands and bindings below, because they all read ViewModel.
            ViewModel = viewModel(_ => new DefaultLoginViewModel(showDataCenterPicker));

            // Removes this page and anything pushed above it, then tells the view model, fires the
            // cancel event and emits Cancelled. The same command backs both the button and the
            // hyperlink.
            var cancelCommand = ReactiveCommandEx.Create(() =>
            {
                container.RemoveWithDescendants(this);
                ViewModel.OnLoginCancelled();
                application.Events.Login.PasswordCancelled.Fire();
                finished.OnNext(LoginResult.Cancelled);
            });

            backButton.Command = cancelCommand;
            backHyperlink.Command = cancelCommand;

            usernameTextBox.Text = userEmail;

            getHelp.Command = ReactiveCommandEx.Create(() =>
            {
                var embeddedBrowserScreen = new SuspendableEmbeddedBrowserPage(
                    Configuration.ForgotPasswordUrl, embeddedBrowser);
                container.PushScreen(embeddedBrowserScreen);
            });

            // The command can run only when the password is non-null and has at least one
            // character, because WhenAnyValueNotNull filters out null before the length test.
            loginCommand = ReactiveCommandEx.CreateFromTask(
                this.WhenAnyValueNotNull(x => x.ViewModel.Password)
                    .Select(x => x.Length > 0),
                LoginImpl);

            loginButton.Command = loginCommand;

            // IsExecuting becomes IsLoading, which the bindings below invert. While a request
            // runs, the password box, both back controls and the data center link are disabled.
            loginCommand
                .IsExecuting
                .Subscribe(executing =>
                {
                    ViewModel.IsLoading = executing;
                })
                .AddTo(disposables);

            dataCenterTextBlock.Visibility = ViewModel.ShowDataCenterPicker.ToVisibility();
            dataCenterHyperlink.Command = ViewModel.ChangeDataCenterCommand;

            this.OneWayBind(ViewModel, 
                    vm => vm.DataCenterButtonText, 
                    v => v.dataCenterButtonText.Text)
                .AddTo(disposables);

            this.OneWayBind(ViewModel, 
                    vm => vm.ErrorMessage, 
                    v => v.errorMessageTextBlock.Text)
                .AddTo(disposables);

            this.OneWayBind(ViewModel, 
                    vm => vm.IsLoading, 
                    v => v.passwordBox.IsEnabled,
                    x => !x)
                .AddTo(disposables);

            this.OneWayBind(ViewModel, 
                    vm => vm.IsLoading, 
                    v => v.backButton.IsEnabled,
                    x => !x)
                .AddTo(disposables);

            this.OneWayBind(ViewModel,
                    vm => vm.IsLoading,
                    v => v.backHyperlink.IsEnabled,
                    x => !x)
                .AddTo(disposables);

            this.OneWayBind(ViewModel, 
                    vm => vm.IsLoading, 
                    v => v.dataCenterHyperlink.IsEnabled,
                    x => !x)
                .AddTo(disposables);

            // Console.CapsLock is read again on each press of the caps key.
            this.Events()
                .PreviewKeyDown
                .Where(e => e.Key == System.Windows.Input.Key.CapsLock || e.Key == System.Windows.Input.Key.Capital)
                .Subscribe(_ =>
                {
                    ViewModel.CapslockStatus = Console.CapsLock;
                })
                .AddTo(disposables);
            // The SecurePassword is copied on every change, which also re-evaluates whether the
            // login command can run.
            passwordBox.Events().PasswordChanged.Subscribe(_ =>
            {
                ViewModel.Password = passwordBox.SecurePassword;
            }).AddTo(disposables);

            // Returns focus to the password box whenever IsLoading is or becomes false, such as
            // after a failed attempt.
            this.WhenAnyValue(x => x.ViewModel.IsLoading)
                .Where(x => x == false)
                .Subscribe(isLoading =>
                {
                    passwordBox.FullFocus();
                });

            SizeChanged += OnSizeChanged;
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            LoginStartScreen.HideLeftWhenBothWontFit(e, leftContentImageContainer, leftContentImage, mainContent);
        }

        private async Task LoginImpl()
        {
            // ValidateLogin runs on a pool thread, which is why it pushes the maintenance screen
            // through RunOnMainThread. The tuple it returns decides between emitting Success and
            // showing the message.
            var (success, errorMessage) = await Task.Run(() => ValidateLogin(userEmail, ViewModel.Password));
            successfulLogin = success;
            if (successfulLogin)
            {
                finished.OnNext(LoginResult.Success);
            }
            else
            {
                ViewModel.ErrorMessage = errorMessage;
            }
        }

        /// <summary>True if success, false otherwise (and error message is shown).</summary>
        public async Task<(bool success, string error)> ValidateLogin(string username, System.Security.SecureString password)
        {
            var errorMessage = "";
            var tooManyRequests = false;
            var exceptionMessage = "";
            var cloudLoginSuccess = false;

            // Only NetworkFailureException is caught here; any other exception from api.Login
            // passes up into the login command.
            try
            {
                cloudLoginSuccess = await api.Login(username, password.GetInsecureString());
            }
            catch (NetworkFailureException e)
            {
                exceptionMessage = e.ServerError?.ErrorMessage ?? "";
                if (e.StatusCode == System.Net.HttpStatusCode.TooManyRequests)
                {
                    tooManyRequests = true;
                }
            }

            if (!cloudLoginSuccess)
            {
                // Maintenance mode is checked first, so it takes precedence over a rate-limit
                // response and over bad credentials.
                if (LoginService.IsMaintenanceModeEnabled(out var maintenanceModeString))
                {
                    MainThreadServices.RunOnMainThread(() =>
                    {
                        var maintenanceScreen = suspendableMaintenanceModeScreen(
                            _ => new SuspendableMaintenanceModeScreen(maintenanceModeString));
                        Window.PushScreen(maintenanceScreen);
                    });

                    application.Events.Login.Failure.Fire(Library.Events.LoginFailedReason.SystemError);

                }
                else if (tooManyRequests)
                {
                    // Takes the first run of digits in the server message. For example, "retry in
                    // 12 s" gives "12", and a message with no digits gives "".
                    var timeNumber = string.Join("", exceptionMessage.SkipWhile(x => !char.IsDigit(x)).TakeWhile(x => char.IsDigit(x)));

                    if (int.TryParse(timeNumber, out var seconds))
                    {
                        // A short wait is absorbed silently. For example, 3 seconds waits 4 and
                        // then calls ValidateLogin again with the same credentials. 12 seconds
                        // instead shows the message with an approximate time.
                        if (seconds < 6)
                        {
                            await Task.Delay(TimeSpan.FromSeconds(seconds + 1));
                            return await ValidateLogin(username, password);
                        }
                        else
                        {
                            var approximateTime = TimeSpan.FromSeconds(seconds).ToApproximateHMSString();
                            errorMessage = string.Format(Localization.Resources.TooManyAttemptsTryAgainInX, approximateTime);
                            application.Events.Login.Failure.Fire(Library.Events.LoginFailedReason.SystemError);
                        }
                    }
                    else
                    {
                        // With no parseable number, the code waits a fixed 6 seconds before
                        // showing the generic too-many-attempts message.
                        await Task.Delay(TimeSpan.FromSeconds(6));
                        errorMessage = Localization.Resources.TooManyAttempts;
                        application.Events.Login.Failure.Fire(Library.Events.LoginFailedReason.SystemError);
                    }
                }
                else
                {
                    errorMessage = Localization.Resources.LoginFail;
                    application.Events.Login.Failure.Fire(Library.Events.LoginFailedReason.InvalidCredentials);
                }

                return (false, errorMessage);
            }

            // Reached only after the cloud login succeeded.
            var (processLoginResult, processLoginException) = await application.ProcessLoginAsync(username, false);

            if (processLoginResult)
            {
                return (true, null);
            }

            if (processLoginException is NetworkFailureException)
            {
                errorMessage = Localization.Resources.NetworkFail;
                application.Events.Login.Failure.Fire(Library.Events.LoginFailedReason.NoInternet);
                return (false, errorMessage);
            }

            // Any other failure returns the still-empty message and fires no failure event.
            return (false, errorMessage);
        }

        public override void OnWindowActivated(EventArgs e)
        {
            base.OnWindowActivated(e);

            // Focus is queued at ContextIdle priority so it is applied after the activation work
            // already queued on the dispatcher.
            Dispatcher.InvokeAsync(() => passwordBox.FullFocus(), DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Closing before a successful login counts as a cancel, so whoever waits on finished still
        /// gets a result. Returns a completed true.
        /// </summary>
        public override Task<bool> OnWindowClosing()
        {
            if (!successfulLogin)
            {
                ViewModel.OnLoginCancelled();
                finished.OnNext(LoginResult.Cancelled);
            }

            return Task.FromResult(true);
        }
    }
}
