/*
 * Builds the settings page, which holds account details, close-warning switches, links to the
 * about and shortcuts dialogs, and project removal actions. The constructor creates the view model
 * through an injected factory, sets up two-way switch bindings and click handlers, and registers
 * activation. On each activation, state watchers on the view model and the network status are
 * attached and the switches are reloaded from stored application settings. OnStateUpdated
 * refreshes texts, commands and visibility whenever either watcher fires.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Feature.Frameworks.Settings.Dialogs;
using DordeTor.Feature.Frameworks.Settings.Windows;
using DordeTor.Library.Feature.Frameworks.Settings;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;
using SexyInject;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Frameworks.Settings.Screens
{
	public class SettingsViewBase : ViewForPage<SettingsPageViewModel, SettingsView>
	{
		public SettingsViewBase( IContainerWindow window, IApplication application = null )
			: base( window, application )
		{
		}
	}

	public partial class SettingsView : ProjectTabs.ITab
	{
		readonly Func<AboutDialog> aboutDialogFactory;
		readonly Constructor<SecretSettings> secretSettingsFactory;
		readonly Func<ShortcutsDialog> shortcutsDialogFactory;
		readonly INetworkStatus networkStatus;

		public SettingsView( IContainerWindow window,
			bool showHeader,
			ReactiveCommand<Unit, Unit> removeProjectCommand,
			ReactiveCommand<Unit, Unit> removeSelfFromProjectCommand,
			IApplication application = null,
			Func<AboutDialog> aboutDialogFactory = null,
			Func<ShortcutsDialog> shortcutsDialogFactory = null,
			Constructor<SettingsPageViewModel> viewModelFactory = null,
			Constructor<SecretSettings> secretSettingsFactory = null,
			INetworkStatus networkStatus = null
		)
			: base( window, application )
		{
			this.aboutDialogFactory = aboutDialogFactory;
			this.shortcutsDialogFactory = shortcutsDialogFactory;
			this.secretSettingsFactory = secretSettingsFactory;
			this.networkStatus = networkStatus;

			InitializeComponent();
			if( !showHeader )
			{
				headerRow.Visibility = Visibility.Collapsed;
			}

			// Back removes this page and every page opened from it out of the hosting window.
			backButton.Command = ReactiveCommandEx.Create( () => Window.RemoveWithDescendants( this ) );

			// The factory is given a lambda that builds the view model with the two removal
			// commands, and the result also becomes the DataContext.
			ViewModel = viewModelFactory(_ => new SettingsPageViewModel(removeProjectCommand, removeSelfFromProjectCommand));

			DataContext = ViewModel;

			// The activation subscription and the view-model disposal both go into the same
			// disposables collection, so they are released together with the bindings below.
			this.WhenActivated( WhenActivated ).AddTo( disposables );
			disposables.Add(() => ViewModel?.Dispose());

			// The bindings are two-way, so toggling a switch writes straight to the view-model
			// property.
			this.Bind( ViewModel, vm => vm.WarnOnWindowClose, v => v.showDialogOnWindowCloseSwitch.IsChecked )
				.AddTo( disposables );

			this.Bind( ViewModel, vm => vm.WarnOnApplicationClose, v => v.showDialogOnApplicationCloseSwitch.IsChecked )
				.AddTo( disposables );

			this.Bind( ViewModel, vm => vm.EscapeClosesPage, v => v.escapeClosesPageSwitch.IsChecked )
				.AddTo( disposables );

			aboutHyperlink.Click += AboutHyperlinkOnClick;
			shortcutsHyperlink.Click += ShortcutsHyperlinkOnClick;
		}

		protected virtual void WhenActivated( CompositeDisposable disposables )
		{
			// The watchers are attached on each activation and released on deactivation through
			// the disposables passed in, so they never accumulate.
			ViewModel.AddStateWatcher( OnStateUpdated )
				.AddTo( disposables );

			networkStatus.AddStateWatcherIfMutable( OnStateUpdated )
				.AddTo( disposables );

			// Switches are reset from saved settings on every activation, replacing whatever the
			// view model held before.
			ViewModel.WarnOnWindowClose = DordeTorSettings.Default.ShowConfirmOnWindowClose;
			ViewModel.WarnOnApplicationClose = DordeTorSettings.Default.ShowConfirmOnApplicationClose;
			ViewModel.EscapeClosesPage = DordeTorSettings.Default.EscapeClosesPage;
		}

		protected virtual void OnStateUpdated()
		{
			logOutHyperlink.Command = ViewModel.LogOut;
			userEmailTextBlock.Text = ViewModel.UserEmail;
			sheetCountTextBlock.Text = ViewModel.DordeTorLicenseAndSheetCount;

			// Project actions are shown only when the hosting window is ProjectTabs; in any other
			// window the whole section is collapsed.
			if( Window is ProjectTabs.ProjectTabs )
			{
				projectSettings.Visibility = Visibility.Visible;
				removeProjectFromDeviceHyperlink.Command = ViewModel.RemoveProjectFromDevice;
				removeSelfFromProjectContainer.Visibility = Visibility.Visible;
				removeSelfFromProjectHyperlink.Command = ViewModel.RemoveSelfFromProject;
				// The inverted visibility shows the help icon only while the network is
				// unavailable.
				removeSelfFromProjectHelpIcon.Visibility = networkStatus.IsAvailable.ToVisibilityInverted();
			}
			else
			{
				projectSettings.Visibility = Visibility.Collapsed;
			}
		}

		async void AboutHyperlinkOnClick( object sender, RoutedEventArgs routedEventArgs )
		{
			// A new dialog is created on each click, and awaiting it keeps the handler running
			// until the dialog closes.
			var dialogView = aboutDialogFactory();
			await Window.ShowDialog(dialogView);
		}

		async void ShortcutsHyperlinkOnClick( object sender, RoutedEventArgs routedEventArgs )
		{
			var dialogView = shortcutsDialogFactory();
			await Window.ShowDialog(dialogView);
		}

		void SecretSettingsHyperlink_Click( object sender, RoutedEventArgs e )
		{
			// Unlike the awaited dialogs above, this one opens as a separate window through Show,
			// without waiting for it.
			var window = secretSettingsFactory( _ => new SecretSettings( null, null, null, null ) );
			window.Show();
		}

		#region ITab
		/// <summary>
		/// This page does nothing on any of these tab callbacks.
		/// </summary>
		void ProjectTabs.ITab.Hidden()
		{
		}

		void ProjectTabs.ITab.OpenSearch( string searchText )
		{
		}

		void ProjectTabs.ITab.Reselected()
		{
		}

		void ProjectTabs.ITab.Shown()
		{
		}
		#endregion
	}
}
