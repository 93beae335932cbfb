/*
 * Backs a settings page by exposing logout and project-removal commands, a read-only user email,
 * license and sheet-count text, and three toggles. The toggles start from the stored settings.
 * Each later change to a toggle is debounced on the main-thread scheduler. It then runs a command
 * that writes only that one value back to settings and saves. Every subscription is added to
 * disposables, so they all end together.
 */
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Linq.Expressions;

namespace DordeTor.Library.Feature.Frameworks.Settings
{
    public class SettingsPageViewModel : BaseViewModel
    {
        #region Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string indefiniteDordeTorLicensesText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string unknownDordeTorLicensesText;

        /// <summary>
        /// Settings store that the constructor reads the toggles from and that the Save*Impl
        /// methods write to.
        /// </summary>
        private readonly ISettings settings;

        #endregion

        /// <summary>
        /// The constructor dereferences application, dataModel and settings, so each must be
        /// supplied even though they default to null.
        /// </summary>
        public SettingsPageViewModel(ReactiveCommand<Unit, Unit> removeProjectCommand, ReactiveCommand<Unit, Unit> removeSelfFromProjectCommand, IApplication application = null, DataModel dataModel = null, ISettings settings = null)
        {
            this.settings = settings;
            LogOut 	                  = ReactiveCommandEx.CreateFromTask(application.Logout);
            RemoveProjectFromDevice   = removeProjectCommand;
            RemoveSelfFromProject     = removeSelfFromProjectCommand;

            // The toggles are given their stored values before the change subscriptions below are
            // set up.
            WarnOnWindowClose = settings.ShowConfirmOnWindowClose;
            WarnOnApplicationClose = settings.ShowConfirmOnApplicationClose;
            EscapeClosesPage = settings.EscapeClosesPage;

            // Each emission is formatted by StringFormatter.FormatSheetCount and exposed as
            // DordeTorLicenseAndSheetCount.
            dataModel.WhenAnySheetEnforcement(user => StringFormatter.FormatSheetCount(user))
	              .ToPropertyEx(this, x => x.DordeTorLicenseAndSheetCount)
	              .AddTo(disposables);

            // The merged stream updates UserEmail in two cases: when a different user logs in,
            // where a missing user maps to an empty string, and when the current user's Email
            // changes.
            dataModel.WhenAnyValue(x => x.LoggedInUser)
                .Select(x => x?.Email ?? string.Empty)
                .Merge(dataModel.WhenAnyValue(x => x.LoggedInUser.Email))
                .ToPropertyEx(this, x => x.UserEmail)
                .AddTo(disposables);

            // Wrapping each save in a command lets the throttled pipelines below invoke it through
            // SafeInvokeCommand.
            var saveWarnOnWindowClose    = ReactiveCommandEx.Create(SaveWarnOnWindowCloseImpl);
            var saveWarnOnApplicationClose = ReactiveCommandEx.Create(SaveWarnOnApplicationCloseImpl);
            var saveEscape = ReactiveCommandEx.Create(SaveEscapeClosesPageImpl);

	        // Throttle saves a value only after it has stayed unchanged for
	        // Constants.SettingsChangeDebounce. For example, turning the toggle on and then off
	        // within that window gives one save, with the final value.
	        this.WhenChanged(x => x.WarnOnWindowClose)
		        .Throttle(Constants.SettingsChangeDebounce, RxApp.MainThreadScheduler)
		        .SafeInvokeCommand(saveWarnOnWindowClose)
		        .AddTo(disposables);

	        this.WhenChanged(x => x.WarnOnApplicationClose)
		        .Throttle(Constants.SettingsChangeDebounce, RxApp.MainThreadScheduler)
		        .SafeInvokeCommand(saveWarnOnApplicationClose)
		        .AddTo(disposables);

	        this.WhenChanged(x => x.EscapeClosesPage)
		        .Throttle(Constants.SettingsChangeDebounce, RxApp.MainThreadScheduler)
		        .SafeInvokeCommand(saveEscape)
		        .AddTo(disposables);
        }

        #region Properties

        public ReactiveCommand<Unit, Unit> LogOut { get; }

        public ReactiveCommand<Unit, Unit> RemoveProjectFromDevice { get; }

        public ReactiveCommand<Unit, Unit> RemoveSelfFromProject { get; }

        [ObservableAsProperty]
        public string UserEmail { get; }

        [ObservableAsProperty]
        public string DordeTorLicenseAndSheetCount { get; }

        [Reactive] public bool WarnOnWindowClose { get; set; }

        [Reactive] public bool WarnOnApplicationClose { get; set; }

        [Reactive] public bool EscapeClosesPage { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the property when the command runs, which is after the debounce, then copies it
        /// into settings and persists.
        /// </summary>
        private void SaveWarnOnWindowCloseImpl()
        {
            settings.ShowConfirmOnWindowClose = WarnOnWindowClose;
            settings.Save();
        }
        
        private void SaveWarnOnApplicationCloseImpl()
        {
            settings.ShowConfirmOnApplicationClose = WarnOnApplicationClose;
            settings.Save();
        }
        
        private void SaveEscapeClosesPageImpl()
        {
            settings.EscapeClosesPage = EscapeClosesPage;
            settings.Save();
        }
        #endregion
    }
}
