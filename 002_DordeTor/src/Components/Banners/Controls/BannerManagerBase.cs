/*
 * Hosts the application's banner strip: it ties each banner control's open state to the matching
 * banner in the view model and sends banner button clicks to sync, project, update and trial
 * actions. The constructor keeps the optional application, browser and support services for the
 * click handlers, builds the controls, and sets the view model as both ViewModel and DataContext
 * before wiring the banners. Dispose passes cleanup to the view model.
 */
using System;
using DordeTor.Dialogs;
using ReactiveUI;

namespace DordeTor.Components.Banners.Controls
{
    /// <inheritdoc cref="BannerManagerBase" />
    public partial class BannerManager : IDisposable
    {
        readonly DordeTor.Library.Feature.Frameworks.Browser.IBrowserService browserService;
        readonly DordeTor.Library.Services.ISupportService supportService;
        readonly DordeTor.Library.DataModels.IApplication application;
        /// <inheritdoc />
        public BannerManager(BannerManagerViewModel viewModel, DordeTor.Library.DataModels.IApplication application = null, DordeTor.Library.Feature.Frameworks.Browser.IBrowserService browserService = null, DordeTor.Library.Services.ISupportService supportService = null)
        {
            this.browserService = browserService;
            this.supportService = supportService;
            this.application = application;

            // Runs before the Open calls below, because they set IsOpen on the named banner
            // controls that it builds.
            InitializeComponent();

            DataContext = ViewModel = viewModel;

            // Each banner is open while the view model shows it.
            Open(maintenanceModeBanner, viewModel.MaintenanceModeBanner);
            Open(syncErrorBanner, viewModel.SyncQueueBanner);
            Open(projectNeedsUpdateBanner, viewModel.ProjectNeedsUpdateBanner);
            Open(lowDiskSpaceBanner, viewModel.LowDiskSpaceBanner);
            Open(applicationNeedsUpdateBanner, viewModel.ApplicationNeedsUpdateBanner);
            Open(dordeTorTrialExpireDateBanner, viewModel.DordeTorTrialExpireDateBanner);
        }

        private static void Open(DordeTor.Ui.Banner banner, BannerType bannerType)
        {
            // WhenAnyValue emits the current IsShowing at once and then on each change, so the
            // banner starts in the right state and then follows the view model.
            bannerType.WhenAnyValue(x => x.IsShowing).Subscribe(isShowing => banner.IsOpen = isShowing);
        }

        private void SyncErrorBannerContactSupport_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel.SyncState.ContactSupport();
        }

        private void SyncErrorBannerDiscard_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            DialogHelper.ResolveSyncConflictPopups(ViewModel.SyncState);
        }

        private void ProjectUpdateReload_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            ViewModel.ReloadProject();
        }

        private void ApplicationUpdate_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            application.UpdateService.InstallUpdateIfAvailable();
        }

        /// <summary>
        /// Passes the stored browser and support services, the view model's data model and the
        /// application's Events to the trial details dialog helper.
        /// </summary>
        private async void DordeTorTrialMoreInfo_Clicked(object sender, System.Windows.RoutedEventArgs e)
        {
            await DialogHelper.DordeTorTrialMoreInfo(browserService, supportService, ViewModel.DataModel, application.Events);
        }

        /// <summary>
        /// Only the view model is disposed here.
        /// </summary>
        public void Dispose()
        {
            ViewModel.Dispose();
        }
    }
}
