/*
 * Shows the over-sheet-limit dialog with email, upgrade and logout choices and closes it once the
 * logged-in user may use the product again. The constructor reads application.DataModel and
 * application.Logout directly, so application must be non-null despite its null default. Email and
 * upgrade fire a TrialOverageDialog committed event tagged as overage before opening a URL. It
 * keeps its own static open counter so only the first open instance polls the entitlement service,
 * and it also closes on sheet-enforcement or trial changes.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Localization;
using Splat;
using System.Threading;

namespace DordeTor.Library.Feature.Admin.UserManagement.ViewModels
{
	using Resources = DordeTor.Localization.Resources;
	public class OverSheetLimitDialogViewModel : DialogViewModelBase
	{
		private readonly IApplication application;
		private readonly IBrowserService browserService;
		public ReactiveCommand<Unit, Unit> LogOut { get; }
		private static int openCount = 0;

		public OverSheetLimitDialogViewModel(IApplication application = null, IBrowserService browserService = null, IEntitlementService entitlementService = null)
			: base("")
		{
			this.application    = application;
			this.browserService = browserService;

			// The first instance raises the counter to 1 and polls; the counter falls again the
			// first time IsOpen is seen false.
			var firstOpen = Interlocked.Increment(ref openCount) == 1;

			this.WhenAnyValue(x => x.IsOpen)
			    .Where(x => !x)
			    .Take(1)
			    .Subscribe(() => Interlocked.Decrement(ref openCount));

			Title = Resources.DialogOverSheetLimitTitle;
			// Fills the caption with the current sheet count and the entitled limit, e.g. 12 and
			// 10; LoggedInUser and its SheetLimitEntitlement must be set when the dialog is built.
			Caption = string.Format(Resources.DialogOverSheetLimitCaption, application.DataModel.LoggedInUser.SheetCount, application.DataModel.LoggedInUser.SheetLimitEntitlement.SheetLimit);

			ButtonMode = DialogButtonMode.TwoButtons;

			PrimaryButtonText = Resources.EmailUs;
			OptionalButtonText = Resources.UpgradeNow;
			SecondaryButtonText = Resources.MenuLogout;

			PrimaryCommand = ReactiveCommandEx.Create(EmailUsImpl);
			OptionalCommand = ReactiveCommandEx.Create(UpgradeImpl);
			// Choosing email or upgrade leaves the dialog open, since neither command sets IsOpen.
			ButtonsAutomaticallyCloseDialog = false;
			CanEscapeDialog = true;
			LogOut = ReactiveCommandEx.CreateFromTask(application.Logout);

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

			// Unlike the trial-ended dialog, the ?? true here closes this one when LoggedInUser is
			// null at the time of a change.
			application.DataModel.WhenAnySheetEnforcement().ToUnit()
				.Merge
				(
					application.DataModel.WhenAnyOnTrial().ToUnit()
				)
				.Where(_ => application.DataModel.LoggedInUser?.IsUserAbleToUseDordeTor ?? true)
				.Take(1)
				.ObserveOn(RxApp.MainThreadScheduler)
				.Subscribe(() => 
				{
					IsOpen = false;
				});
		}

		private void EmailUsImpl()
		{
			application.Events.Dialogs.TrialOverageDialog
				.Committed.Fire(
					ApplicationArea.Undefined,
					new TrialOverageEventArgs(
						area: TrialOverageEventArea.Overage, 
						selected: TrialOverageSelectedOption.EmailHelp));

			var body = string.Format(Resources.TrialEmailSupportBody, application.DataModel.LoggedInUser.SheetCount, application.DataModel.LoggedInUser.Email);

			var emailUrl = "mailto:" + Resources.EmailDordeTorSupport + "?subject=" + Resources.TrialEmailSupportSubject + "&body=" + body;

			browserService.OpenUrl(emailUrl);
		}

		private void UpgradeImpl()
		{
			application.Events.Dialogs.TrialOverageDialog
				.Committed.Fire(
					ApplicationArea.Undefined,
					new TrialOverageEventArgs(
						area: TrialOverageEventArea.Overage,
						selected: TrialOverageSelectedOption.Upgrade));

			browserService.OpenUrl(Configuration.AccountUpgradeUrl);
		}
	}
}
