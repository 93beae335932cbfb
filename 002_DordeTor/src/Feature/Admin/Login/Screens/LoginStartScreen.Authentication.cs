/*
 * Drives the first login step: the user enters an email, the screen asks a lookup API which
 * authentication type that account uses, then builds and shows the matching authentication method.
 * Results flow through the loginFinished subject, which is shared with the caller and the sign-up
 * screen. Any value published on that subject removes this screen and its descendants from the
 * window. The loginSuccess flag records whether an authentication succeeded, so that closing the
 * window without one reports Cancelled. Dependent objects are built through injected Constructor
 * delegates, each given a lambda that creates the default instance.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Feature.Frameworks.Settings.Windows;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Screens {
    /// <summary>
    /// Interaction logic for LoginStartScreen.xaml
    /// </summary>
    public partial class LoginStartScreen : LoginStartScreenBase {
        private readonly Constructor<SecretSettings>? secretSettingsFactory;
        private readonly Constructor<SamlAuthenticationMethod>? samlAuthenticationMethod;
        private readonly Constructor<DordeTorAuthenticationMethod>? dordeTorAuthenticationMethod;
        private readonly Constructor<OxygenAuthenticationMethod>? oxygenAuthenticationMethod;
        private readonly Constructor<SuspendableSignUpScreen>? suspendableSignUpScreen;

        private readonly IAccAuthLookupApi accAuthLookup;

        /// <summary>
        /// Published values are both this screen's result for the caller and, through
        /// LoginFinishedHandler, the signal that removes the screen.
        /// </summary>
        private readonly Subject<LoginResult> loginFinished;
        /// <summary>
        /// Written only by DoAuthentication; OnWindowClosing reads it to decide whether to publish
        /// Cancelled.
        /// </summary>
        private bool loginSuccess;
        /// <summary>
        /// In re-authentication mode the logout section replaces the create-account section, and a
        /// supplied email locks the username box.
        /// </summary>
        private readonly bool isReauth;

        public LoginStartScreen(
            IContainerWindow container,
            Subject<LoginResult> loginFinished,
            string? email = null,
            bool isReauth = false,
            Constructor<LoginStartViewModel>? viewModel = null,
            IAccAuthLookupApi? accAuthLookup = null,
            IApplication? application = null,
            Constructor<SecretSettings>? secretSettingsFactory = null,
            Constructor<SamlAuthenticationMethod>? samlAuthenticationMethod = null,
            Constructor<DordeTorAuthenticationMethod>? dordeTorAuthenticationMethod = null,
            Constructor<OxygenAuthenticationMethod>? oxygenAuthenticationMethod = null,
            Constructor<SuspendableSignUpScreen>? suspendableSignUpScreen = null
        ) : base(container, application) {
            this.loginFinished = loginFinished;
            this.isReauth = isReauth;

            this.secretSettingsFactory = secretSettingsFactory;
            this.samlAuthenticationMethod = samlAuthenticationMethod;
            this.dordeTorAuthenticationMethod = dordeTorAuthenticationMethod;
            this.oxygenAuthenticationMethod = oxygenAuthenticationMethod;
            // Falls back to the shared AccAuthLookupClient instance when no lookup API is
            // injected.
            this.accAuthLookup = accAuthLookup ?? AccAuthLookupClient.Instance;
            this.suspendableSignUpScreen = suspendableSignUpScreen;

            // The named controls must exist before the ViewModel, command and binding setup below
            // refers to them.
            InitializeComponent();

            ViewModel = viewModel!.Invoke(_ => new LoginStartViewModel(application, email));

            logoImage.Events().MouseUp.SafeInvokeCommand(ViewModel.BackgroundClicked).AddTo(disposables);

            // Submit is enabled only while the username has non-whitespace text; for example, "
            // " keeps the button disabled.
            nextButton.Command = ReactiveCommandEx.CreateFromTask(
                                                      this.WhenAnyValue(x => x.ViewModel.Username).Select(x => !string.IsNullOrWhiteSpace(x)),
                                                      OnSubmit
                                                  )
                                                  !;

            logout.Command = ReactiveCommandEx.Create(
                () => loginFinished.OnNext(LoginResult.RequestLogout)
            );

            switchToSignup.Command = ReactiveCommandEx.Create(
                () => {
                    application.Events.Dialogs.SignUp.Shown.Fire(DordeTor.Library.Events.ApplicationArea.Login);
                    // The trimmed username is passed to the sign-up screen together with the same
                    // loginFinished subject.
                    var screen = suspendableSignUpScreen!.Invoke(_ => new SuspendableSignUpScreen(loginFinished, ViewModel.Username.Trim()));
                    container.PushScreen<SignUpScreen>(screen!);
                }
            );

            this.Bind(ViewModel, vm => vm.Username, v => v.usernameTextBox.Text).AddTo(disposables);
            this.Bind(ViewModel, vm => vm.CurrentEndpoint, v => v.endpointComboBox.SelectedItem).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowSettings, v => v.settingsStackPanel.Visibility).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowSettings, v => v.endpointComboBox.IsEnabled).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.ShowSettings, v => v.secretSettingsHyperlink.IsEnabled).AddTo(disposables);

            this.OneWayBind(ViewModel, vm => vm.ErrorMessage, v => v.errorMessageTextBlock.Text).AddTo(disposables);
            this.OneWayBind(ViewModel, vm => vm.EndpointItems, v => v.endpointComboBox.ItemsSource).AddTo(disposables);

            // Any result published here tears this screen down, including Cancelled from
            // OnWindowClosing and RequestLogout from the logout command.
            loginFinished.Subscribe(LoginFinishedHandler).AddTo(disposables);

            SizeChanged += OnSizeChanged;
            logoutSection.Visibility = isReauth.ToVisibility();
            createAccountSection.Visibility = isReauth.ToVisibilityInverted();

            if (isReauth && email != null)
                usernameTextBox.IsEnabled = false;

            secretSettingsHyperlink.Click += SecretSettingsHyperlink_Click;
        }

        private void SecretSettingsHyperlink_Click(object sender, RoutedEventArgs e) {
            var settingsWindow = this.secretSettingsFactory!.Invoke(_ => new SecretSettings());
            settingsWindow.Show();
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e) {
            HideLeftWhenBothWontFit(e, leftContentImageContainer, leftContentImage, mainContent);
        }

        /// <summary>
        /// Shows the left container only when the new width holds both desired widths; for example,
        /// left 300 plus main 500 needs 800, so a width of 799 collapses it.
        /// </summary>
        public static void HideLeftWhenBothWontFit(SizeChangedEventArgs e, ContentControl leftContentContainer, UIElement leftContent, UIElement mainContent) {
            var totalWidth = leftContent.DesiredSize.Width + mainContent.DesiredSize.Width;
            leftContentContainer.Visibility = e.NewSize.Width >= totalWidth ? Visibility.Visible : Visibility.Collapsed;
        }

        public override void OnWindowActivated(EventArgs e) {
            base.OnWindowActivated(e);
            // Deferred to ContextIdle priority so focus is set after the dispatcher has finished
            // its higher-priority activation and layout work.
            Dispatcher.InvokeAsync(() => { usernameTextBox.FullFocus(); }, System.Windows.Threading.DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Closing is always allowed; if no login succeeded, Cancelled is published first.
        /// </summary>
        public override System.Threading.Tasks.Task<bool> OnWindowClosing() {
            if (!loginSuccess) {
                loginFinished.OnNext(LoginResult.Cancelled);
            }

            return System.Threading.Tasks.Task.FromResult(true);
        }

        /// <summary>
        /// Network failures are logged and turned into null, which OnSubmit treats as a failed
        /// query; other exceptions propagate to the caller.
        /// </summary>
        public async System.Threading.Tasks.Task<WireAuthenticationInitResponse?> LookupAuthType(string username) {
            try {
                return await accAuthLookup.LookupAuthType(new WireAuthInitRequest(username));
            } catch (NetworkFailureException ex) {
                Logger.LogError("Auth type lookup failed", ex);
                return null;
            }
        }

        private async System.Threading.Tasks.Task OnSubmit() {
            application.Events.Login.EmailSubmitted.Fire();
            IAuthenticationMethod? auth = null;
            var email = ViewModel.Username.Trim();

            // The lookup is started on the thread pool rather than on the UI thread.
            var response = await System.Threading.Tasks.Task.Run(async () => await LookupAuthType(email));

            var queryFailed = response == null;

            // A null response or an AuthType not matched below leaves auth null, so no
            // authentication method is shown.
            if (response?.AuthType == AuthType.Saml) {
                auth = samlAuthenticationMethod!.Invoke(_ => new SamlAuthenticationMethod(Window, response.RedirectUrl!, email));
            } else if (response?.AuthType == AuthType.Oxygen) {
                auth = oxygenAuthenticationMethod!.Invoke(_ => new OxygenAuthenticationMethod(Window, email, isReauth, GlobalApiClientSettings.Shared.Environment));
            } else if (response?.AuthType == AuthType.Default) {
                auth = dordeTorAuthenticationMethod!.Invoke(_ => new DordeTorAuthenticationMethod(Window, email, response.AuDataCenterEnabled));
            }

            // The network error appears only when the query failed; a valid response clears any
            // earlier message, even if no method matched.
            ViewModel.ErrorMessage = queryFailed ? DordeTor.Localization.Resources.NetworkFail : null;
            if (auth != null) {
                DoAuthentication(auth);
            }
        }

        private void DoAuthentication(IAuthenticationMethod authenticationMethod) {
            // FirstAsync takes only the first result the method reports; later emissions are
            // ignored.
            authenticationMethod.Show().FirstAsync().Subscribe(
                x => {
                    // Passes when every flag set in the reported result is also part of the
                    // Success mask.
                    if (LoginResult.Success.HasFlag(x.loginResult)) {
                        loginSuccess = true;
                        loginFinished.OnNext(LoginResult.LoggedIn);
                        // Window changes are marshalled to the main thread because this
                        // subscription callback may run on another thread.
                        MainThreadServices.RunOnMainThread(() => Window.RemoveWithDescendants(this));
                    } else {
                        loginSuccess = false;
                        if (!string.IsNullOrWhiteSpace(x.Item2)) {
                            ViewModel.ErrorMessage = x.Item2;
                        }

                        // On failure, every screen pushed above this one is popped so the user is
                        // back here, with the error message shown if one was given.
                        MainThreadServices.RunOnMainThread(() => Window.PopWhile(a => a.Screen != this));
                    }
                }
            );
        }

        private void LoginFinishedHandler(LoginResult result) {
            // Marshalled to the main thread because results can be published from
            // DoAuthentication's subscription callback.
            MainThreadServices.RunOnMainThread(() => Window.RemoveWithDescendants(this));
        }
    }
}
