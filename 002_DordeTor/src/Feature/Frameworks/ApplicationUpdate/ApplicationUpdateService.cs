/*
 * Checks a signed update manifest, decides whether a newer installer is available or required, and
 * drives its download and install. PerformUpdateCheck runs first from Initialize and then on each
 * tick of a shared timer. It calls RefreshUpdateStatus, which downloads, verifies and parses the
 * manifest, picks a release and sets IsUpdateRequired, IsUpdateAvailable and UpdateToVersion. A
 * staged rollout can hold back an optional update from some devices, based on a checksum of the
 * device id. Installing is split in two: DownloadAndInstallUpdate clears SilentInstall and calls
 * Shutdown, and InstallUpdateDuringShutdown, when called, runs the downloaded installer with that
 * flag.
 */
using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Text;
using System.Threading;
using System.Timers;
using System.Threading.Tasks;
using System.Windows.Annotations;
using DordeTor.Dialogs;
using DordeTor.Feature.Frameworks.ApplicationUpdate.Utils;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Admin.Login;
using DordeTor.Library.Feature.Frameworks.Browser;
using DordeTor.Library.Feature.Frameworks.ApplicationUpdate;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Network;
using DordeTor.Library.Properties;
using DordeTor.Library.Services;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.JsonConverters;
using DordeTor.Utils.Exceptions;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using Newtonsoft.Json;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Frameworks.ApplicationUpdate
{
    public class ApplicationUpdateService : ReactiveObject, IApplicationUpdateService, IDisposable
    {
        private readonly IApplication application;
        private readonly ISettings settings;
        private readonly ICredentialManager credentialManager;
        private readonly IAuthenticator authenticator;
        private readonly ISupportService supportService;
        private readonly IBrowserService browserService;
        private readonly ITimeService timeService;
        /// <summary>
        /// Holds the subscription made in the constructor; Dispose releases it.
        /// </summary>
        private readonly CompositeDisposable disposables = new CompositeDisposable();

        [Reactive]
        public InstallerVersion UpdateToVersion { get; private set; }

        [Reactive]
        public bool IsUpdateAvailable { get; private set; }

        [Reactive]
        public bool IsUpdateRequired { get; private set; }

        /// <summary>
        /// Computed from the current installer and false when there is none. It raises no change
        /// notice of its own, so the constructor re-raises it whenever UpdateToVersion.IsDownloaded
        /// changes.
        /// </summary>
        public bool IsUpdateDownloaded => UpdateToVersion?.IsDownloaded ?? false;

        /// <summary>
        /// Each refresh resets this to false, and only a rollout exclusion sets it true.
        /// </summary>
        public bool IsExcludedFromUpdateDueToStagedRollout { get; private set; }

        /// <summary>
        /// Static, so the interval and the Elapsed handlers are shared by every instance, and each
        /// non-UWP construction adds one more handler. The default interval is one day, 86,400,000
        /// ms.
        /// </summary>
        private static System.Timers.Timer applicationUpdateTimer = new System.Timers.Timer(TimeSpan.FromDays(1).TotalMilliseconds);
        public static double ApplicationUpdatePollFrequency
        {
            get => applicationUpdateTimer.Interval;
            set => applicationUpdateTimer.Interval = value;
        }

        /// <summary>
        /// Starts true, so an install reached only through shutdown passes silent;
        /// InstallUpdateIfAvailable clears it.
        /// </summary>
        public bool SilentInstall { get; private set; } = true;

        /// <summary>
        /// Every dependency defaults to null, but a check reads settings at once, and the rollout
        /// and install paths need timeService and application.
        /// </summary>
        public ApplicationUpdateService(
            IApplication application = null,
            ISettings settings = null,
            ICredentialManager credentialManager = null,
            IAuthenticator authenticator = null,
            ISupportService supportService = null,
            IBrowserService browserService = null,
            ITimeService timeService = null)
        {
            this.application = application;
            this.settings = settings;
            this.credentialManager = credentialManager;
            this.authenticator = authenticator;
            this.supportService = supportService;
            this.browserService = browserService;
            this.timeService = timeService;

            this.WhenAnyValue(x => x.UpdateToVersion.IsDownloaded)
                .Subscribe(_ => this.RaisePropertyChanged(nameof(IsUpdateDownloaded)))
                .AddTo(disposables);

            if (!ExecutionMode.IsRunningAsUwp)
            {
                // The timer does not await the async handler, so a tick never waits for an earlier
                // check to finish.
                applicationUpdateTimer.Elapsed += async (o, e) => await PerformUpdateCheck();
            }
        }

        /// <summary>
        /// Does nothing unless the last check found an available update. The download is awaited
        /// before the shutdown hand-off, so a failed download throws here and the app keeps
        /// running.
        /// </summary>
        public async Task DownloadAndInstallUpdate()
        {
            if (IsUpdateAvailable && UpdateToVersion != null)
            {
                if (!UpdateToVersion.IsDownloaded)
                {
                    await UpdateToVersion.Download();
                }

                InstallUpdateIfAvailable();
            }
        }

        /// <summary>
        /// Checks nothing itself; it clears SilentInstall before Shutdown so that
        /// InstallUpdateDuringShutdown passes false and the installer runs without /passive.
        /// </summary>
        public void InstallUpdateIfAvailable()
        {
            SilentInstall = false;
            application.Shutdown();
        }

        /// <summary>
        /// Installs only when an update is available and already on disk; otherwise shutdown goes
        /// ahead with no install.
        /// </summary>
        public void InstallUpdateDuringShutdown()
        {
            if (IsUpdateAvailable)
            {
                if (UpdateToVersion?.IsDownloaded == true)
                {
                    UpdateToVersion.InstallUpdate(SilentInstall);
                }
            }
        }

        public async Task<bool> PerformUpdateCheck()
        {
            // Initialize the updatemanifest with some default url.
            // Need to migrate current url to point to UpdateManifest2.json to stay on 2.0
            var updateManifestUrl = settings.UpdateManifestUrl;
            // A blank setting falls back to the built-in production manifest address, and that
            // fallback is not saved.
            if (string.IsNullOrWhiteSpace(updateManifestUrl))
            {
                updateManifestUrl = "https://installer-updates.example/production/UpdateManifest2.json";
            }

            // The rewritten address is saved so that later checks skip this step; Replace changes
            // every occurrence of the old name, not only the end.
            if (updateManifestUrl.EndsWith("UpdateManifest.json"))
            {
                updateManifestUrl = updateManifestUrl.Replace("UpdateManifest.json", "UpdateManifest2.json");
                settings.UpdateManifestUrl = updateManifestUrl;
                settings.Save();
            }

            bool isLocalFile = IsLocalFile(updateManifestUrl);
            if (!string.IsNullOrWhiteSpace(updateManifestUrl))
            {
                Logger.LogInfo($"Update check started: {updateManifestUrl}");
                try
                {
                    // Always asks for the Win10 release list, which falls back to the x64 list
                    // when it is absent.
                    await RefreshUpdateStatus(updateManifestUrl, isWin10: true, isValidationByPassed: isLocalFile);
                    if (IsUpdateAvailable && UpdateToVersion != null && !UpdateToVersion.IsDownloaded)
                    {
                        // Kick off auto-download
                        UpdateToVersion.Download().RunAsync();
                    }
                }
                catch (HttpRequestException) { }
                catch (IOException) { }
                catch (Exception e)
                {
                    // Any other failure, such as an unverified manifest or an empty release list,
                    // is reported as a warning instead of propagating; network and IO errors above
                    // end the check silently.
                    e.ReportAsWarning("Error checking for update");
                }
            }

            // Alert user if there is a required update and quit.
            if (IsUpdateRequired)
            {
                // The dialog must run on the UI thread. After it closes, the download is awaited
                // and shutdown starts an interactive install.
                RxApp.MainThreadScheduler.Invoke(async () =>
                {
                    // Goes through application.UpdateService, the app's registered service, which
                    // need not be this instance.
                    await DialogHelper.UpdateRequired();
                    await application.UpdateService.DownloadAndInstallUpdate();
                });
            }

            // When RefreshUpdateStatus threw, the flag still holds the previous check's value, or
            // false on the first run.
            return IsUpdateRequired;
        }

        /// <summary>
        /// Throws UnverifiedManifestException when no signature tail verifies, and lets download,
        /// JSON and Version.Parse errors reach the caller.
        /// </summary>
        internal async Task RefreshUpdateStatus(string manifestUrl, bool isWin10 = false, bool isValidationByPassed = false)
        {
            var manifestContents = await DownloadBytesAsync(manifestUrl);
            var manifest = ValidateAndParseManifest(manifestContents, isValidationByPassed) ?? throw new UnverifiedManifestException(manifestUrl);

            UpdateRelease updateRelease;
            if (isWin10)
            {
                // Only the first entry of a list is used, so the newest release must come first.
                // First throws when ReleasesX64 is empty.
                updateRelease = manifest.ReleasesX64Win10?.FirstOrDefault() ?? manifest.ReleasesX64.First();
            }
            else
            {
                updateRelease = manifest.ReleasesX64.First();
            }

            // Check if the minimum required version is higher than the client version. If it is we need to prompt
            // the user to download the update, quit and then install it.
            var assemblyVersion = Configuration.GetAppVersionName();
            var latestVersion = Version.Parse(updateRelease.Version);

            var minVersion = Version.Parse(manifest.MinVersion);
            IsUpdateRequired = minVersion > assemblyVersion;
            IsUpdateAvailable = latestVersion > assemblyVersion;
            IsExcludedFromUpdateDueToStagedRollout = false;

            var qualifiesForUpdate = true;
            // Rollout only narrows optional updates: a required update, or a missing or empty
            // stage list, keeps IsUpdateAvailable as computed above.
            if (!IsUpdateRequired && IsUpdateAvailable && updateRelease.RolloutStages?.Count > 0)
            {
                var crc = new Crc16();
                // The checksum depends only on the device id, so a device holds the same place in
                // every rollout, and all devices without an id share one checksum.
                var deviceIdCrc = crc.ComputeChecksum(Encoding.ASCII.GetBytes(settings.DeviceId ?? string.Empty));

                // Whole days since release, truncated toward zero. A release date more than a day
                // ahead gives a negative day and skips the exclusion.
                var dayInRollout = (int)(timeService.UtcNow - updateRelease.ReleaseDate).TotalDays;
                
                // Days past the last stage, and insider builds, are never held back.
                if (dayInRollout >= 0 && dayInRollout < updateRelease.RolloutStages.Count && !Configuration.IsFeatureFlagEnabled(FeatureFlag.Insider))
                {
                    // Stages are percentages scaled to 0–65535. Stage 25 gives (int)(655.35 × 25)
                    // = 16383, so a device with checksum 20000 is excluded that day and one at
                    // 12000 qualifies; stage 100 gives 65535.
                    var threshold = (int)(655.35 * updateRelease.RolloutStages[dayInRollout]);

                    if (deviceIdCrc > threshold)
                    {
                        IsExcludedFromUpdateDueToStagedRollout = true;
                        qualifiesForUpdate = false;
                    }
                }

                // IsUpdateAvailable was already true in this branch, so this line only turns it
                // off for an excluded device.
                IsUpdateAvailable = qualifiesForUpdate;
            }

            // Update Installer...
            if (IsUpdateAvailable)
            {
                // Only gets the installer version on the first time called
                if (UpdateToVersion?.Version != latestVersion)
                {
                    // Keeping the object when the version matches preserves its download task and
                    // IsDownloaded across checks. IsRequired is fixed when the object is created,
                    // so a later minversion change for the same release does not reach it.
                    UpdateToVersion = new InstallerVersion(updateRelease, IsUpdateRequired, application, timeService);
                }
            }
            else
            {
                // With no available update, including a rollout exclusion, the installer is
                // dropped and IsUpdateDownloaded turns false.
                UpdateToVersion = null;
            }

            // The logged "update available" is the raw version comparison before rollout;
            // "qualifies" shows the rollout result.
            Logger.LogInfo($"Update check complete update available: {latestVersion > assemblyVersion}, required: {IsUpdateRequired}, qualifies: {qualifiesForUpdate}, current version: {assemblyVersion.ToString(4)}, update version: {latestVersion.ToString(4)}");
        }

        /// <summary>
        /// Input is the manifest body followed directly by a hex signature with no separator.
        /// Returns the parsed body for the first tail that verifies, or null when no tail fits, is
        /// hex and verifies (or is bypassed).
        /// </summary>
        private static UpdateManifest ValidateAndParseManifest(byte[] manifestBytes, bool isValidationByPassed)
        {
            // Legacy signatures were 512 bytes, new signatures are 256 bytes. Support both for now so older clients
            // can still auto-update
            var legacyLength = (new [] { 512, 256 })
                .Select(hashBytes => hashBytes*2);

            // Tries tails of 1024 and then 512 hex characters, two per signature byte.
            foreach (var sigLength in legacyLength)
            {
                // A file no longer than the tail has no body, so this length is skipped.
                if (manifestBytes.Length <= sigLength)
                {
                    continue;
                }

                // As the copies below show, sigByteString receives the leading body and
                // manifestByteString the trailing sigLength characters.
                var sigByteString = new byte[manifestBytes.Length - sigLength];
                var manifestByteString = new byte[sigLength];

                Array.Copy(manifestBytes, sigByteString, sigByteString.Length);
                Array.Copy(manifestBytes, sigByteString.Length, manifestByteString, 0, manifestByteString.Length);
                var signatureHex = Encoding.ASCII.GetString(manifestByteString);

                // Example: a 256-byte signature ends in 512 hex characters. The 1024 tail then
                // also takes 512 characters of JSON and fails here, so the 512 tail is used next.
                if (!IsHexSignature(signatureHex))
                { 
                    continue; 
                }

                var signatureBytes = new byte[signatureHex.Length / 2];
                // Each pair of characters becomes one byte; both tail lengths are even, so nothing
                // is left over.
                for (int i = 0; i < signatureHex.Length; i += 2)
                {
                    signatureBytes[i/2] = Convert.ToByte(signatureHex.Substring(i, 2), 16);
                }

                // Avoid short circuit eval so that we always call VerifySignature
                if (AuthenticodeTools.VerifySignature(sigByteString, signatureBytes) | isValidationByPassed)
                {
                    // Only the body is parsed; Newtonsoft maps the DataMember names on
                    // UpdateManifest.
                    var manifestJson = Encoding.UTF8.GetString(sigByteString);
                    return JsonConvert.DeserializeObject<UpdateManifest>(manifestJson);
                }
            }

            return null;
        }

        /// <summary>
        /// Accepts only 0-9, A-F and a-f. An empty string returns false, so an empty tail never
        /// counts as a signature.
        /// </summary>
        private static bool IsHexSignature(string value)
        {
            for (var i = 0; i < value.Length; ++i)
            {
                var tok = value[i];
                var isHexToken = (tok >= '0' && tok <= '9') ||
                                 (tok >= 'A' && tok <= 'F') ||
                                 (tok >= 'a' && tok <= 'f');
                if (!isHexToken)
                {
                    return false;
                }
            }

            return value.Length > 0;
        }

        private async Task<byte[]> DownloadBytesAsync(string url)
        {
            if (IsLocalFile(url))
            {
                return File.ReadAllBytes(new Uri(url).LocalPath);
            }

            using (var client = HttpClientEx.CreateClient(credentialManager, authenticator, DecompressionMethods.GZip | DecompressionMethods.Deflate))
            {
                // A non-success status throws HttpRequestException, which PerformUpdateCheck
                // ignores.
                return await client.GetByteArrayAsync(url);
            }
        }

        private static bool IsLocalFile(string url) => url.StartsWith("file://");

        /// <summary>
        /// The first check is awaited before the timer starts, so periodic checks begin one
        /// interval after it finishes.
        /// </summary>
        public async Task Initialize()
        {
            // UWP apps get updates through the store
            if (!ExecutionMode.IsRunningAsUwp)
            {
                await PerformUpdateCheck();

                applicationUpdateTimer.Start();
            }
        }

        /// <summary>
        /// Runs only when the last check found an update, so a deprecated build with nothing to
        /// install sees no dialog.
        /// </summary>
        public async Task PerformDeprecationCheck()
        {
            if (!IsUpdateAvailable)
            {
                return;
            }

            Version minimumVersion = null;
            var assemblyVersion = Configuration.GetAppVersionName();
            var minimumApiVersion = 0;

            try
            {
                // Fresh minimums are saved so that a later offline run can use them.
                var versionInformation = await DordeTorApiClient.Instance.GetSupportedVersions();
                DordeTorSettings.Default.MinimumVersion = versionInformation.MinimumWindowsVersion;
                DordeTorSettings.Default.MinimumApiVersion = versionInformation.MinimumApiVersion;
                DordeTorSettings.Default.Save();

                minimumVersion = Version.Parse(versionInformation.MinimumWindowsVersion);
                minimumApiVersion = versionInformation.MinimumApiVersion;
            }
            catch (NetworkFailureException)
            {
                // When offline, the last saved minimums are used. Other exceptions pass through
                // finally with minimumVersion still null and then propagate.
                minimumVersion = Version.Parse(DordeTorSettings.Default.MinimumVersion);
                minimumApiVersion = DordeTorSettings.Default.MinimumApiVersion;
            }
            finally
            {
                if (assemblyVersion < minimumVersion || 3 < minimumApiVersion)
                {
                    await RxApp.MainThreadScheduler.InvokeAsync(async () =>
                    {
                        var response = await DialogHelper.AssemblyHasBeenDeprecated(IsUpdateAvailable);
                        // A response not handled below leaves the app running.
                        switch (response)
                        {
                            case UpdateRequiredResult.ContactSupport:
                                var subject = $"DordeTor For Windows Client has been deprecated, update is required to continue.";
                                var body = $"DordeTor information \nApplication version: {assemblyVersion} \nMinimum required version: {minimumVersion}";
                                supportService.ContactSupport(subject, body);
                                application.Shutdown();
                                break;
                            case UpdateRequiredResult.Update:
                                await application.UpdateService.DownloadAndInstallUpdate();
                                break;
                            case UpdateRequiredResult.DownloadUpdate:
                                // Sends the user to the vendor's download page and exits instead
                                // of installing in place.
                                browserService.OpenUrl("https://www.vendor-site.example/windows/");
                                application.Shutdown();
                                break;
                        }
                    });
                }
            }
        }

        public void Dispose()
        {
            // disposed registered subscriptions
            disposables.Dispose();
        }
    }
}
