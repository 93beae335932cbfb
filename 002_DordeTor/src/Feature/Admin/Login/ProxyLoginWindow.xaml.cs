/*
 * Shows a modal proxy sign-in dialog and makes concurrent requests share it: the first caller
 * opens the window and blocks in ShowDialog, and later callers await a shared completion source
 * until it closes. The window builds its view model from the given credential manager and binds
 * the user name, password and login command while activated. A completed login sets DialogResult
 * and closes; Escape also closes. Once loaded, focus goes to whichever field still needs input.
 */
namespace DordeTor.Feature.Admin.Login
{
    using System;
    using System.Reactive.Concurrency;
    using System.Reactive.Disposables;
    using System.Reactive.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DordeTor.Library.DataModels;
    using DordeTor.Library.Feature.Admin.Login;
    using DordeTor.Localization;
    using DordeTor.Utils;
    using DordeTor.Utils.Extensions;
    using DordeTor.Windows;
    using ReactiveUI;
    using static System.Windows.Input.Key;
    using static System.Windows.RoutedEventArgs;

    public class ProxyLoginWindowBase : ViewFor<ProxyLoginViewModel, ProxyLoginWindow>
    {
        public ProxyLoginWindowBase(IApplication application)
            : base(application)
        {
        }
    }

    public partial class ProxyLoginWindow : ProxyLoginWindowBase
    {
        /// <summary>
        /// Guards the shared waiter so only one caller creates the dialog.
        /// </summary>
        private static object locker = new();

        /// <summary>
        /// Non-null while a dialog is open; later callers await its task instead of opening another
        /// window.
        /// </summary>
        private static TaskCompletionSource<object>? waiter;

        public static async Task GetCredentials(ICredentialManager? credentialManager, string proxyUri)
        {
            TaskCompletionSource<object> completionSource;
            var isNewRequest = false;
            lock (locker)
            {
                if (waiter != null)
                {
                    completionSource = waiter;
                }
                else
                {
                    completionSource = waiter = new TaskCompletionSource<object>();
                    isNewRequest = true;
                }
            }

            // The first caller runs synchronously to the end because ShowDialog blocks until the
            // window closes.
            if (isNewRequest)
            {
                using var overrideCursor = new OverrideCursor(null);
                new ProxyLoginWindow(credentialManager: credentialManager, proxyUri: proxyUri).ShowDialog();
                lock (locker)
                {
                    // Cleared under the lock before completing, so a request arriving after this
                    // opens a new dialog instead of reusing a finished one.
                    waiter = null;
                }

                // Completes the same way whether the user signed in or cancelled; waiting callers
                // cannot tell which.
                completionSource.SetResult(null!);
            }
            else
            {
                await completionSource.Task;
            }
        }

        private ProxyLoginWindow(
            IApplication? application = null,
            ICredentialManager? credentialManager = null,
            string? proxyUri = null)
            : base(application)
        {
            this.InitializeComponent();

            this.ViewModel = new ProxyLoginViewModel(credentialManager: credentialManager);

            this.Events().Loaded.Subscribe(_ => this.SetFocus());
            this.titleText.Text = string.Format(DordeTor.Localization.Resources.ProxySigninDescriptionFormat, proxyUri);
            this.WhenActivated(
                disposables =>
                {
                    this.Bind(this.ViewModel, vm => vm.UserName, v => v.usernameTextBox.Text)
                        .AddTo(disposables);

                    this.OneWayBind(this.ViewModel, vm => vm.Login, v => v.btnLogin.Command)
                        .AddTo(disposables);

                    this.Events().PreviewKeyDown.Where(e => e.Key == Escape).Subscribe(
                        e =>
                        {
                            this.Close();
                        }).AddTo(disposables);

                    // The password is copied on every change because PasswordBox.Password cannot
                    // be data-bound.
                    this.passwordBox.Events().PasswordChanged.Subscribe(_ => this.ViewModel.Password = this.passwordBox.Password)
                        .AddTo(disposables);

                    IDisposable? passwordBoxKeyUpSubscription = null;
                    this.WhenAnyValue(v => v.ViewModel)
                        .Where(vm => vm != null)
                        .Subscribe(vm =>
                        {
                            // Rebuilt whenever the view model changes so Enter in the password box
                            // runs the current view model's Login, disposing the old subscription
                            // first.
                            passwordBoxKeyUpSubscription?.Dispose();
                            passwordBoxKeyUpSubscription = this.passwordBox.Events().KeyUp
                                .Where(e => e.Key == Enter)
                                .SubscribeCommand(this.ViewModel.Login)
                                .AddTo(disposables);
                        })
                        .AddTo(disposables);

                    // Any value from Login counts as success and closes the dialog with
                    // DialogResult true.
                    this.WhenAnyObservable(v => v.ViewModel.Login)
                        .Subscribe(
                            _ =>
                            {
                                this.DialogResult = true;
                                this.Close();
                            })
                        .AddTo(disposables);
                });
        }

        private void SetFocus()
        {
            // Deferred through the dispatcher so focus is set after the Loaded handling finishes;
            // an empty user name puts focus in the user name box, otherwise in the password box.
            this.Dispatcher.InvokeAsync(
                () =>
                {
                    if (string.IsNullOrEmpty(this.ViewModel.UserName))
                    {
                        this.usernameTextBox.SelectAll();
                        DordeTor.Ui.Utils.UiExtensions.FullFocus(this.usernameTextBox);
                    }
                    else
                    {
                        this.passwordBox.SelectAll();
                        DordeTor.Ui.Utils.UiExtensions.FullFocus(this.passwordBox);
                    }
                });
        }
    }
}
