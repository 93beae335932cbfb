using System.Reactive;
using System;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Feature.Frameworks.Settings.Windows;
using DordeTor.Library;
using DordeTor.Library.Feature.Frameworks.Settings;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Frameworks.Settings.Dialogs
{
	public partial class AboutDialog : AboutDialogBase, IDialog
	{
		private readonly IBrowserService browserService;

		public AboutDialog(IBrowserService browserService,
			              Constructor<SecretSettings> secretSettingsFactory)
		{
			this.browserService = browserService;
			this.InitializeComponent();
			ViewModel = new AboutDialogViewModel(Configuration.GetAppVersion())
			{
				Title = DordeTor.Localization.Resources.DialogAboutTitle
			};


			this.WhenActivated(disposables =>
			                   {
				                   this.OneWayBind(this.ViewModel,
				                                   vm => vm.Version,
				                                   v => v.version.Text)
				                       .AddTo(disposables);
				                   this.OneWayBind(this.ViewModel,
				                                   vm => vm.LicenseData,
				                                   v => v.txtLicense.Text)
				                       .AddTo(disposables);
			                   });

			//SecretSettings
			this.copyright.Events().MouseUp
			 .Where(x => Keyboard.IsKeyDown(Key.F7) || Keyboard.IsKeyDown(Key.F8))
			 .Buffer(TimeSpan.FromSeconds(3), 4, RxApp.MainThreadScheduler)
			 .Where(x => x.Count == 4)
			 .Subscribe(_ =>
			            {
				            // Runs only when four qualifying clicks fall in the same buffer. A
				            // click qualifies only while F7 or F8 is held. Buffer closes after 3
				            // seconds or 4 items, and the Count filter drops shorter buffers, so
				            // three clicks within 3 seconds open nothing.
				            var win = secretSettingsFactory(_ => new SecretSettings(null, null, null, null));
				            win.Show();
			            });
		}

		private void OnEULAClick(object sender, RoutedEventArgs e)
		{
			this.browserService.OpenUrl(Configuration.TosUrl);
		}
	}
}
