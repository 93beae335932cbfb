/*
 * Runs the sign-up form. Username, first name, last name and password are bound to a
 * SignUpViewModel, and the sign-up button is enabled only while those fields pass validation.
 * Pressing the button runs SignupImpl on a pool thread. SignupImpl calls TrySignup, which sends
 * the details to the API, logs the new user in and pushes LoginResult.NewSignup to the shared
 * loginFinished subject. On failure TrySignup either pushes a maintenance screen or returns a
 * localized message that lands in the view model. The successfulSignUp flag set by SignupImpl
 * decides whether OnWindowClosing shuts the application down.
 */
using System;
using System.Globalization;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Security;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.Feature.Admin.Login.Services;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using Resources = DordeTor.Localization.Resources;
using SexyInject;

namespace DordeTor.Feature.Admin.Login.Screens
{
    public partial class SignUpScreen
    {
        /// <summary>
        /// Only its IsSurface flag is read, to choose the sign-up source sent to the API.
        /// </summary>
        private readonly IMachineInfo machineInfo;
        private readonly IDordeTorApi api;
        /// <summary>
        /// Builds the screen pushed when the sign-up response fails to deserialize while
        /// maintenance mode is reported.
        /// </summary>
        private readonly Constructor<SuspendableMaintenanceModeScreen> suspendableMaintenanceModeScreen;
        /// <summary>
        /// A 7-character password keeps the button disabled even when every other field is filled;
        /// 8 or more passes.
        /// </summary>
        private const int MinimumPasswordLength = 8;
        /// <summary>
        /// Supplied by the caller and shared with it; it gets LoginResult.NewSignup only after both
        /// the sign-up and the follow-up login succeed.
        /// </summary>
        private readonly Subject<LoginResult> loginFinished;
        /// <summary>
        /// Written by SignupImpl with the TrySignup result and read by OnWindowClosing; it stays
        /// false until a sign-up fully succeeds.
        /// </summary>
        private bool successfulSignUp;

        public SignUpScreen(
            Subject<LoginResult> loginFinished,
            string userEmail,
            IContainerWindow container,
            Constructor<SignUpViewModel> viewModel = null,
            Constructor<EmbeddedBrowserPage> embeddedBrowserPageFactory = null,
            IMachineInfo machineInfo = null,
            IApplication application = null,
            IDordeTorApi api = null,
            Constructor<SuspendableMaintenanceModeScreen> suspendableMaintenanceModeScreen = null)

            : base(container, application)
        {
            this.machineInfo = machineInfo;
            this.api = api;
            this.suspendableMaintenanceModeScreen = suspendableMaintenanceModeScreen;
            this.loginFinished = loginFinished;

            InitializeComponent();

            // The injected factory receives a lambda that seeds the view model with the email
            // passed to this screen.
            ViewModel = viewModel(_ => new SignUpViewModel(userEmail));

            // Emits true only while username, first name and last name are non-blank and the
            // password has at least MinimumPasswordLength characters; a null password makes the
            // lifted comparison false, so the result is false.
            var signupDisposable = ViewModel.WhenAny(
                                                     vm => vm.Username,
                                                     vm => vm.Password,
                                                     vm => vm.FirstName,
                                                     vm => vm.LastName,
                                                     (username, password, firstName, lastName) => new
                                                     {
                                                         Username = username.GetValue(),
                                                         Password = password.GetValue(),
                                                         FirstName = firstName.GetValue(),
                                                         LastName = lastName.GetValue()
                                                     })
                                            .Select(x =>
                                                        !string.IsNullOrWhiteSpace(x.Username) &&
                                                        x.Password?.Length >= MinimumPasswordLength &&
                                                        !string.IsNullOrWhiteSpace(x.FirstName) &&
                                                        !string.IsNullOrWhiteSpace(x.LastName));

            // The validity stream above is handed to the command with the handler, tying the
            // button's enabled state to the latest validity value.
            signupButton.Command = ReactiveCommandEx
                .CreateFromTask(
                                signupDisposable,
                                async () =>
                                {
                                    // SignupImpl blocks on network calls through RunSyncOnPool, so
                                    // it runs on a pool thread rather than the UI thread.
                                    await Task.Run(() => SignupImpl());
                                });
            switchToLogin.Command = ReactiveCommandEx.Create(() =>
                                                             {
                                                                 // Leaving for login removes this screen and
                                                                 // everything stacked above it from the container.
                                                                 container.RemoveWithDescendants(this);
                                                             });
            showTos.Command = ReactiveCommandEx.Create(() =>
                                                       {
                                                           // The viewed event fires before the browser page for
                                                           // Configuration.TosUrl is pushed onto this screen's
                                                           // window.
                                                           application.Events.TermsOfServiceViewed.Fire();
                                                           var tosPageView = new SuspendableEmbeddedBrowserPage(
                                                                                                                Configuration.TosUrl,
                                                                                                                embeddedBrowserPageFactory);
                                                           Window.PushScreen(tosPageView);
                                                       });

            this.Bind(ViewModel, vm => vm.Username, v => v.usernameTextBox.Text)
                .AddTo(disposables);

            this.Bind(ViewModel, vm => vm.FirstName, v => v.txtName.Text)
                .AddTo(disposables);

            this.Bind(ViewModel, vm => vm.LastName, v => v.txtLastName.Text)
                .AddTo(disposables);

            this.SafeOneWayBind(vw => vw.ViewModel.ErrorMessage, v => v.errorMessageTextBlock.Text)
                .AddTo(disposables);

            // The password box is not bound like the text fields; each PasswordChanged copies its
            // SecureString into the view model, which re-runs the validity check.
            passwordBox.Events()
                       .PasswordChanged
                       .Subscribe(_ =>
                                  {
                                      ViewModel.Password = passwordBox.SecurePassword;
                                  })
                       .AddTo(disposables);
            // When Caps Lock is pressed, CapslockStatus is refreshed from the console's Caps Lock
            // state.
            this.Events()
                .PreviewKeyDown
                .Where(e => e.Key == System.Windows.Input.Key.CapsLock || e.Key == System.Windows.Input.Key.CapsLock)
                .Subscribe(e => ViewModel.CapslockStatus = System.Console.CapsLock)
                .AddTo(disposables);


            // Layout on resize is delegated to LoginStartScreen's helper, which gets the left
            // image container, image and main content.
            SizeChanged += OnSizeChanged;
        }

        private void OnSizeChanged(object _, SizeChangedEventArgs e)
            => LoginStartScreen.HideLeftWhenBothWontFit(e,
                                                        leftContentImageContainer,
                                                        leftContentImage,
                                                        mainContent);

        /// <summary>
        /// Only the username is trimmed before sending. The outcome is stored in successfulSignUp
        /// either way, and on failure the message is copied to the view model for display.
        /// </summary>
        private void SignupImpl()
        {
            if (!(successfulSignUp =
                     TrySignup(Window,
                               ViewModel.Username.Trim(),
                               ViewModel.Password,
                               ViewModel.FirstName,
                               ViewModel.LastName,
                               machineInfo.IsSurface,
                               out var errorMessage)))
            {
                ViewModel.ErrorMessage = errorMessage;
            }
        }

        /// <summary>
        /// Returns true only when the API result deserializes and the follow-up login also
        /// succeeds. errorMessage starts empty and is still empty on success, on a failed follow-up
        /// login, and when the maintenance screen is pushed.
        /// </summary>
        public bool TrySignup(IContainerWindow container, string email, SecureString securePassword, string firstName, string lastName, bool isSurface, out string errorMessage)
        {
            errorMessage = "";
            var success = false;

            try
            {
                // The SecureString is turned into a plain string for the wire object. Source is
                // Surface or Windows depending on isSurface, and the language is the installed UI
                // culture's English name.
                var signupInfo = new WireUserSignupInfo
                                 {
                                     FirstName = firstName,
                                     LastName = lastName,
                                     Email = email,
                                     Password = securePassword.GetInsecureString(),
                                     SignupSource = isSurface ? WireSignupType.Surface : WireSignupType.Windows,
                                     UILanguage = CultureInfo.InstalledUICulture.EnglishName
                                 };
                // Blocks the calling thread until the API call completes.
                var signupResult = api.SignupUser(signupInfo)
                                      .RunSyncOnPool();

                // A response that failed to deserialize is treated as either maintenance mode or a
                // generic login failure.
                if (!signupResult.SerializationFailed)
                {
                    Logger.LogInfo($"Signed up user: {signupResult.User.Email}");

                    // Logs in with the email the server returned rather than the typed one; the
                    // second argument is false.
                    var (isSuccessful, loginException)
                        = application
                            .ProcessLoginAsync(signupResult.User.Email, false)
                            .RunSyncOnPool();

                    // Committed fires once the login attempt returns, whether the login succeeded
                    // or not.
                    this.application.Events.Dialogs.SignUp.Committed.Fire(ApplicationArea.Login);

                    success = isSuccessful;

                    if (success)
                    {
                        // A failed login skips this and returns false with no error message set.
                        loginFinished.OnNext(LoginResult.NewSignup);
                    }
                }
                else
                {
                    // The maintenance screen is pushed onto the container passed in, which
                    // SignupImpl sets to this screen's Window.
                    if (LoginService.IsMaintenanceModeEnabled(out var maintenanceModeString))
                    {
                        var maintenanceScreen = suspendableMaintenanceModeScreen(
                            _ => new SuspendableMaintenanceModeScreen(maintenanceModeString));

                        container.PushScreen(maintenanceScreen);
                    }
                    else
                    {
                        // When maintenance mode is not reported, the generic LoginFail text is
                        // shown.
                        errorMessage = Localization.Resources.LoginFail;
                    }
                }
            }
            catch (NetworkFailureException e)
            {
                // A network failure without a server error counts as UnknownError and lands in the
                // default case, shown as no internet. Other exception types are not caught here.
                switch (e.ServerError?.ErrorId ?? WireErrorId.UnknownError)
                {
                    // Each known server error maps to its own localized message and a Rejected
                    // event carrying a reason tag.
                    case WireErrorId.EmailInUse:
                        errorMessage = Localization.Resources.LoginErrorAccountAlreadyExists;
                        this.application.Events.Dialogs.SignUp.Rejected.Fire(ApplicationArea.Login, "account_exists");
                        break;
                    case WireErrorId.InvalidEmailAddress:
                        errorMessage = Localization.Resources.LoginErrorInvalidEmail;
                        this.application.Events.Dialogs.SignUp.Rejected.Fire(ApplicationArea.Login, "invalid_email");
                        break;
                    default:
                        errorMessage = Localization.Resources.NetworkFail;
                        this.application.Events.Dialogs.SignUp.Rejected.Fire(ApplicationArea.Login, "no_internet");
                        break;
                }
            }

            return success;
        }

        /// <summary>
        /// Closing the window before a successful sign-up shuts the application down; in every case
        /// the returned task holds true.
        /// </summary>
        public override Task<bool> OnWindowClosing()
        {
            if (!successfulSignUp)
            {
                application.Shutdown();
            }

            return Task.FromResult(true);
        }
    }
}
