/*
 * Shows a full-window dialog with no standard buttons that offers an upgrade command and an
 * email-support command, and closes itself once the logged-in user may use the product again. Each
 * command first fires a TrialOverageDialog committed event tagged as lockout, then opens a URL
 * through the browser service. A static counter makes only the first concurrently open instance
 * poll the entitlement service, and a second subscription closes the dialog on sheet-enforcement
 * or trial changes.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
	using Resources = DordeTor.Localization.Resources;
	public class DordeTorTrialEndedDialogViewModel : DialogViewModelBase
	{
		private readonly IApplication application;
		private readonly IBrowserService browserService;
		private readonly IDataModel dataModel;
		public ReactiveCommand<Unit, Unit> UpgradeNow { get; }
		public ReactiveCommand<Unit, Unit> Email { get; }
		/// <summary>
		/// Counts instances constructed and not yet closed; being static, it is shared by all
		/// instances of this class but not with other dialog classes.
		/// </summary>
		private static int openCount = 0;

		public DordeTorTrialEndedDialogViewModel(IApplication application = null, IBrowserService browserService = null, IDataModel dataModel = null, IEntitlementService entitlementService = null)
			: base("")
		{
			this.application    = application;
			this.browserService = browserService;
			this.dataModel       = dataModel;

			ButtonMode = DialogButtonMode.NoButtons;

			ButtonsAutomaticallyCloseDialog = false;
			CanEscapeDialog = true;

			FullWindowMode = true;

			UpgradeNow = ReactiveCommandEx.Create(UpgradeImpl);
			Email      = ReactiveCommandEx.Create(EmailUsImpl);

			// True only when the counter goes from 0 to 1; a second dialog built while the first
			// is still open sees 2 and skips polling, and the counter falls the first time IsOpen
			// is seen false.
			var firstOpen = Interlocked.Increment(ref openCount) == 1;

			this.WhenAnyValue(x => x.IsOpen)
			    .Where(x => !x)
			    .Take(1)
			    .Subscribe(() => Interlocked.Decrement(ref openCount));

			// Close the dialog if we can Poll() and get back an updated user entitlement without is_over_plan_limit set.
			// Check for firstOpen - we can't have two polling subscribers on the same popup instance.
			if (firstOpen)
			{
				entitlementService
					.Poll()
					.Where(isUserAbleToUseDordeTor => isUserAbleToUseDordeTor)
					.Take(1)
					.ObserveOn(RxApp.MainThreadScheduler)
					.Subscribe(() => 
					{
						IsOpen = false;
					});
			}

			// Either change re-checks the user; with no logged-in user the ?? false keeps the
			// dialog open, and Take(1) closes it at most once.
			dataModel.WhenAnySheetEnforcement().ToUnit()
				.Merge
				(
					dataModel.WhenAnyOnTrial().ToUnit()
				)
				.Where(_ => dataModel.LoggedInUser?.IsUserAbleToUseDordeTor ?? false)
				.Take(1)
				.ObserveOn(RxApp.MainThreadScheduler)
				.Subscribe(() => 
				{
					IsOpen = false;
				});
		}

		private void EmailUsImpl()
		{
			application?.Events.Dialogs.TrialOverageDialog
				.Committed.Fire(
					ApplicationArea.Undefined,
					new TrialOverageEventArgs(
						area: TrialOverageEventArea.Lockout,
						selected: TrialOverageSelectedOption.EmailHelp));

			// Fills the localized template with the user's sheet count and email; the result is
			// appended to the mailto link as is.
			var body = string.Format(Resources.TrialEmailSupportBody, dataModel.LoggedInUser.SheetCount, dataModel.LoggedInUser.Email);

			var emailUrl = "mailto:" + Resources.EmailDordeTorSupport + "?subject=" + Resources.TrialEmailSupportSubject + "&body=" + body;

			browserService.OpenUrl(emailUrl);
		}

		private void UpgradeImpl()
		{
			application?.Events.Dialogs.TrialOverageDialog
				.Committed.Fire(
					ApplicationArea.Undefined,
					new TrialOverageEventArgs(
						area: TrialOverageEventArea.Lockout,
						selected: TrialOverageSelectedOption.Upgrade));

			browserService.OpenUrl(Configuration.AccountUpgradeUrl);
		}
	}
}
