/*
 * Builds a settings window that uses a SecretSettingsViewModel as DataContext. For each
 * FeatureFlag except None, it adds a titled switch whose throttled changes are saved into
 * DordeTorSettings.Default. Click handlers open a viewer or browser window and clear saved popup
 * data. Other handlers revoke, overwrite or refresh the current credentials through
 * CredentialManager and the API clients. The view model and every flag subscription go into one
 * CompositeDisposable that OnClosed disposes.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.Feature.Admin.Login;
using DordeTor.Feature.Frameworks.Browser.Screens;
using DordeTor.Feature.Frameworks.Settings.ViewModels;
using DordeTor.Feature.Records.SheetView.Windows;
using DordeTor.Library;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Properties;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using DordeTor.Library.DataModels;
using DordeTor.Ui;

namespace DordeTor.Feature.Frameworks.Settings.Windows
{
    public partial class SecretSettings : DordeTorWindow
    {
        /// <summary>
        /// Kept for OpenGithub_Click, which builds a new container window and browser page on each
        /// click.
        /// </summary>
        private readonly Constructor<ContainerWindow> containerWindowFactory;
        private readonly Constructor<EmbeddedBrowserPage> embeddedBrowserConstructor;
        private readonly CompositeDisposable disposables = new CompositeDisposable();

        public SecretSettings(
            IApplication application = null,
            Constructor<ContainerWindow> containerWindowFactory = null,
            Constructor<SecretSettingsViewModel> secretSettingsViewModelFactory = null,
            Constructor<EmbeddedBrowserPage> embeddedBrowserConstructor = null)
            : base(application)
        {
            this.containerWindowFactory = containerWindowFactory;
            this.embeddedBrowserConstructor = embeddedBrowserConstructor;

            InitializeComponent();

            // Added to disposables so the view model's own subscriptions end with the window.
            DataContext = secretSettingsViewModelFactory(_ => new SecretSettingsViewModel()).AddTo(disposables);

            // Every FeatureFlag value except None gets one row, ordered by underlying value, so a
            // new enum member adds a row without other changes here.
            var featureFlags = Enum.GetValues(typeof(FeatureFlag))
                .OfType<FeatureFlag>()
                .Except(new[] { FeatureFlag.None })
                .ToArray();

            foreach (var flag in featureFlags)
            {
                ContentWithTitle featureFlagToggle = new ContentWithTitle
                {
                    Title = flag.ToString(),
                };

                // Starts from the configured state, so each row shows what is enabled when the
                // window opens.
                Switch featureFlagSwitch = new Switch
                {
                    DefaultContent = BoolStateMode.None,
                    IsChecked = Configuration.IsFeatureFlagEnabled(flag),
                };

                featureFlagToggle.Content = featureFlagSwitch;

                // IsChecked is nullable; GetValueOrDefault maps null to false, which removes the
                // flag.
                SaveFeatureFlagToggle(flag, featureFlagSwitch.WhenAnyValue(x => x.IsChecked).Select(x => x.GetValueOrDefault()))
                    .AddTo(disposables);

                settingsStackPanel.Children.Add(featureFlagToggle);
            }
        }

        private static IDisposable SaveFeatureFlagToggle(FeatureFlag flag, IObservable<bool> onEnabledChanged)
        {
            // Throttle keeps only the last value after 250 ms without change, so rapid toggling
            // leads to one save, delivered on the main thread scheduler.
            return onEnabledChanged
                .Throttle(TimeSpan.FromMilliseconds(250), RxApp.MainThreadScheduler)
                .Subscribe(isEnabled =>
                {
                    // Comparing with the current state means a flag is added only when missing and
                    // removed only when present, so it is never added twice. The initial emission
                    // equals the current state and enters neither branch.
                    bool currentValue = Configuration.IsFeatureFlagEnabled(flag);

                    if (isEnabled && !currentValue)
                    {
                        DordeTorSettings.Default.EnabledFeatureFlags =
                            DordeTorSettings.Default.EnabledFeatureFlags.Add(flag);
                    }
                    else if (!isEnabled && currentValue)
                    {
                        DordeTorSettings.Default.EnabledFeatureFlags =
                            DordeTorSettings.Default.EnabledFeatureFlags.Remove(flag);
                    }

                    // Runs for every throttled value, even when neither branch changed anything.
                    DordeTorSettings.Default.Save();
                });
        }

        private void OpenPugViewer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A failure while creating or showing the viewer is logged and reported in a
                // message box instead of escaping the click handler.
                PugViewer pugViewer = new PugViewer(application);
                pugViewer.Show();
            }
            catch (Exception exception)
            {
                Logger.LogError("Error opening pug", exception);
                MessageBox.Show("Error opening pug.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void OpenGithub_Click(object sender, RoutedEventArgs e)
        {
            // Each click opens a separate container window holding one embedded browser page for
            // the fixed address.
            ContainerWindow container = containerWindowFactory(_ => new ContainerWindow(false));
            SuspendableEmbeddedBrowserPage suspendableEmbeddedBrowserPage =
                new SuspendableEmbeddedBrowserPage("https://github.com", embeddedBrowserConstructor);
            container.ScreenStack.PushScreen(suspendableEmbeddedBrowserPage);
            container.Show();
        }

        private void ResetPopups_Click(object sender, RoutedEventArgs e)
        {
            // Replacing the list with an empty one and saving clears all stored popup data.
            DordeTorSettings.Default.PopupData = ImmutableList<PopupData>.Empty;
            DordeTorSettings.Default.Save();
        }

        /// <summary>
        /// A DordeTor token is ended through the API logout. Any other token type is revoked
        /// through the Forge auth client using its access token.
        /// </summary>
        private async void InvalidateToken_Click(object sender, RoutedEventArgs e)
        {
            // Both network calls run through Task.Run off the UI thread. Awaiting them resumes on
            // the UI context, so the message box appears there only after the call has finished.
            CredentialInformation creds = CredentialManager.Instance.GetCredentials();
            if (creds.Type == TokenType.DordeTor)
            {
                await Task.Run(async () =>
                {
                    await DordeTorApiClient.Instance.Logout();
                });
            }
            else
            {
                await Task.Run(async () =>
                {
                    await ForgeAuthClient.Instance.RevokeToken(creds.AccessToken);
                });
            }

            MessageBox.Show(this, "Token logged out", "", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void SetInvalidToken_Click(object sender, RoutedEventArgs e)
        {
            // Only the stored access token is overwritten, with the fixed string "fakeToken", and
            // the user name is kept. Any non-DordeTor type is saved as Oxygen credentials with its
            // existing refresh token.
            CredentialInformation credentialInformation = CredentialManager.Instance.GetCredentials();
            if (credentialInformation.Type == TokenType.DordeTor)
            {
                CredentialManager.Instance.SetDordeTorCredentials(credentialInformation.UserName, "fakeToken");
            }
            else
            {
                CredentialManager.Instance.SetOxygenCredentials(
                    credentialInformation.UserName,
                    "fakeToken",
                    credentialInformation.RefreshToken);
            }
        }

        private async void RefreshToken_Click(object sender, RoutedEventArgs e)
        {
            CredentialInformation credentialInformation = CredentialManager.Instance.GetCredentials();
            // Only Oxygen credentials go through the authenticator; every other type just gets an
            // explanatory message.
            if (credentialInformation.Type == TokenType.Oxygen)
            {
                bool hasNewToken = await CapiApiClient.Settings.GlobalSettings.Authenticator.ObtainNewAccessToken();
                MessageBox.Show(this, hasNewToken ? "Got a new access token" : "Failed to get a new access token", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                MessageBox.Show(this, "Refresh token works for Oxygen login", "", MessageBoxButton.OK, MessageBoxImage.Information);
            }

        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Disposing after the base close ends the flag subscriptions and the view model, which
            // stops further settings writes.
            disposables.Dispose();
        }
    }
}
