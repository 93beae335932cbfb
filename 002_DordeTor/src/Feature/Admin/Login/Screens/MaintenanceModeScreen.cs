/*
 * Shows a maintenance notice inside a container window, with a retry button and a layout that
 * adapts to width. Retry removes this screen and its descendants from the container. The notice
 * uses the given text, or a localized default when that text is null or empty. Closing the window
 * shuts down the application.
 */
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Windows;
using DordeTor.Feature.Admin.Login.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.ViewModels;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using DordeTor.Localization;
using System.Windows.Controls;

namespace DordeTor.Feature.Admin.Login.Screens
{
    /// <summary>
    /// View used to warn the user that the service is in maintenance mode
    /// </summary>
    public partial class MaintenanceModeScreen : MaintenanceModeScreenBase
    {
        public MaintenanceModeScreen(string maintenanceString, IContainerWindow container, IApplication application = null) : base(container, application)
        {
            InitializeComponent();
            this.retryButton.Command = ReactiveCommandEx.Create(() => container.RemoveWithDescendants(this));
            this.maintenanceTextBlock.Text = string.IsNullOrEmpty(maintenanceString) ? DordeTor.Localization.Resources.MaintenanceModeFormat : maintenanceString;
            this.SizeChanged += OnSizeChanged;
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // On each resize, a helper shared with the login start screen may hide the left image
            // column when it and the main content cannot both fit.
            LoginStartScreen.HideLeftWhenBothWontFit(e, leftContentImageContainer, leftContentImage, mainContent);
        }

        public override Task<bool> OnWindowClosing()
        {
            // Closing while this notice is up ends the whole application; the method then returns
            // true to its caller.
            this.application.Shutdown();
            return Task.FromResult(true);
        }
    }
}
