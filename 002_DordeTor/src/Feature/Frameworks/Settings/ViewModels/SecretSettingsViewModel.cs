/*
 * Exposes tuning and test switches as reactive properties, seeded in the constructor from
 * DordeTorSettings.Default or from static members elsewhere. Each property has a subscription that
 * writes changes back. Interval texts are parsed with a fallback, clamped where needed, and saved,
 * and some are pushed in milliseconds to live services. Toggles set static flags directly.
 * WhenAnyValue emits the current value on subscribe, so each write-back also runs once during
 * construction. All subscriptions share one CompositeDisposable that Dispose tears down.
 */
using System;
using System.Globalization;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Feature.Records.SheetView.Screens;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Library.DataModels;

namespace DordeTor.Feature.Frameworks.Settings.ViewModels
{
    public class SecretSettingsViewModel : ReactiveObject, IDisposable
    {
        /// <summary>
        /// Interval properties hold raw text from input boxes; text that fails int.TryParse is
        /// replaced by that property's default value rather than rejected.
        /// </summary>
        [Reactive] public string BackgroundSyncInterval { get; set; }
        [Reactive] public string UpdatePollInterval { get; set; }
        [Reactive] public string FieldReportPollInterval { get; set; }
        [Reactive] public string DeviceInfoDebounce { get; set; }
        [Reactive] public bool AllowMultiDeleteOnEverything { get; set; }
        [Reactive] public bool AlwaysTimeoutOnFirstSqlRetryAttempt { get; set; }
        [Reactive] public bool CrashRightNow { get; set; }
        [Reactive] public int MaxConcurrentDownloads { get; set; }
        [Reactive] public bool ForceMaintenanceMode { get; set; }
        [Reactive] public bool BuildLicenseFakeTrialExpiring { get; set; }
        [Reactive] public bool BuildLicenseFakePastSheetLimit { get; set; }
        [Reactive] public bool BuildLicenseFakeUnauthorized { get; set; }

        /// <summary>
        /// Owns every constructor subscription; until it is disposed, property edits keep writing
        /// to settings and static members.
        /// </summary>
        private CompositeDisposable disposables = new CompositeDisposable();

        public SecretSettingsViewModel(SyncStateModel syncStateModel = null)
        {
            DordeTorSettings settings = DordeTorSettings.Default;
            BackgroundSyncInterval = settings.BackgroundSyncFrequency.ToString();
            FieldReportPollInterval = settings.FieldReportPollFrequency.ToString();
            DeviceInfoDebounce = settings.DeviceInfoDebounce.ToString();
            AllowMultiDeleteOnEverything = SheetViewer.AllowMultiDeleteOnEverything;
            AlwaysTimeoutOnFirstSqlRetryAttempt = SqlRetryUtils.IsTimeoutOnFirstTryEnabled;
            // Shown in seconds because the stored poll frequency is in milliseconds, e.g. 86400000
            // becomes "86400"; invariant culture keeps a period as any decimal separator.
            UpdatePollInterval = (ApplicationUpdateService.ApplicationUpdatePollFrequency / 1000.0).ToString(CultureInfo.InvariantCulture);
            MaxConcurrentDownloads = settings.MaxDownloadCount;
            BuildLicenseFakeTrialExpiring = BuildLicenseModel.SecretSettings_FakeTrialExpiring;
            BuildLicenseFakePastSheetLimit = BuildLicenseModel.SecretSettings_FakePastSheetLimit;
            BuildLicenseFakeUnauthorized = BuildLicenseModel.SecretSettings_FakeUnauthorized;

            this.WhenAnyValue(x => x.BuildLicenseFakeTrialExpiring)
                .Subscribe(x => { BuildLicenseModel.SecretSettings_FakeTrialExpiring = x; })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.BuildLicenseFakePastSheetLimit)
                .Subscribe(x => { BuildLicenseModel.SecretSettings_FakePastSheetLimit = x; })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.BuildLicenseFakeUnauthorized)
                .Subscribe(x => { BuildLicenseModel.SecretSettings_FakeUnauthorized = x; })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.BackgroundSyncInterval)
                .Subscribe(input =>
                {
                    // Unparseable text falls back to 120. The clamp keeps the later multiply by
                    // 1000 inside int: the cap int.MaxValue / 1000 is 2147483, and 2147483 × 1000
                    // = 2147483000, which is below 2147483647.
                    int newInterval = 120;
                    if (int.TryParse(input, out int interval))
                    {
                        newInterval = interval;
                    }

                    newInterval = Math.Clamp(newInterval, 1, int.MaxValue / 1000);
                    settings.BackgroundSyncFrequency = newInterval;
                    settings.Save();
                    // The saved setting keeps the entered unit while the sync model gets the value
                    // times 1000, e.g. 120 becomes 120000.
                    syncStateModel.PollFrequency = newInterval * 1000;
                })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.FieldReportPollInterval)
                .Subscribe(input =>
                {
                    int newInterval = 30;
                    if (int.TryParse(input, out int interval))
                    {
                        newInterval = interval;
                    }

                    settings.FieldReportPollFrequency = newInterval;
                    settings.Save();
                })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.DeviceInfoDebounce)
                .Subscribe(input =>
                {
                    // Falls back to 600 on unparseable text and uses the same 1 to int.MaxValue /
                    // 1000 clamp, so a 0 or negative entry is stored as 1.
                    int interval = 600;
                    if (int.TryParse(input, out int seconds))
                    {
                        interval = seconds;
                    }

                    interval = Math.Clamp(interval, 1, int.MaxValue / 1000);
                    settings.DeviceInfoDebounce = interval;
                    settings.Save();
                })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.MaxConcurrentDownloads)
                .Subscribe(i =>
                {
                    // Takes effect in DownloadManager at once and is also saved to settings.
                    DownloadManager.MaxConcurrentDownloads = i;
                    settings.MaxDownloadCount = i;
                    settings.Save();
                })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.UpdatePollInterval)
                .Subscribe(input =>
                {
                    // Without a parsable value this checks once a day (86400 seconds). After
                    // clamping, the seconds become milliseconds for ApplicationUpdateService,
                    // which is only set in memory and not saved here.
                    int secondsToCheck = (int)TimeSpan.FromDays(1).TotalSeconds; // default to once per day
                    if (int.TryParse(input, out int seconds))
                    {
                        secondsToCheck = seconds;
                    }

                    secondsToCheck = Math.Clamp(secondsToCheck, 1, int.MaxValue / 1000);
                    ApplicationUpdateService.ApplicationUpdatePollFrequency = secondsToCheck * 1000;
                })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.AllowMultiDeleteOnEverything)
                .Subscribe(x => { SheetViewer.AllowMultiDeleteOnEverything = x; })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.AlwaysTimeoutOnFirstSqlRetryAttempt)
                .Subscribe(x => { SqlRetryUtils.IsTimeoutOnFirstTryEnabled = x; })
                .AddTo(disposables);


            // Throttle waits for 250 ms of quiet on the main thread scheduler, so only the final
            // state of quick toggling counts. Where drops false, including the initial emission,
            // so the exception is thrown only when the switch settles on.
            this.WhenAnyValue(x => x.CrashRightNow)
                .Throttle(TimeSpan.FromMilliseconds(250), RxApp.MainThreadScheduler)
                .Where(doCrash => doCrash)
                .Subscribe(_ =>
                {
                    throw new IntentionalCrashException(
                        "Oh, great! What did you expect? Now I am crashing 😠");
                })
                .AddTo(disposables);

            // if we receive any notification here, it been caused by a change in the toggle.
            this.WhenChanged(x => x.ForceMaintenanceMode)
                .Subscribe(_ =>
                {
                    // Whichever way the toggle moved, this sets the global flag to true; nothing
                    // in this class sets it back.
                    GlobalApiClientSettings.ForceMaintenanceMode = true;
                })
                .AddTo(disposables);
        }

        public void Dispose()
        {
            // Ends all write-back subscriptions, so later property changes no longer reach
            // settings or static flags.
            disposables.Dispose();
        }
    }
}
