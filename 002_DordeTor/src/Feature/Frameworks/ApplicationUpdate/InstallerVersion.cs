/*
 * Represents one release's installer: it downloads the file once, checks its Authenticode trust,
 * and later runs it from the Downloads folder. Download starts DownloadImpl on the thread pool
 * only when no task exists yet, and every caller awaits that same task, so repeated checks and the
 * shutdown path share one download. InstallUpdate checks trust again, moves the file to a free
 * DordeTorSetup name, raises the upgrade-shown event and starts the setup process with a log in
 * TEMP. A failure there raises the rejected event and offers a manual install from the release's
 * download address.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using DordeTor.Dialogs;
using DordeTor.Feature.Frameworks.ApplicationUpdate.Utils;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Services;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Library.Exceptions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Frameworks.ApplicationUpdate
{
    public class InstallerVersion : ReactiveObject
    {
        /// <summary>
        /// Set by the first Download call and never cleared, so a faulted download rethrows the
        /// same error on every later Download.
        /// </summary>
        private Task downloadTask;
        private readonly UpdateRelease release;
        private readonly IApplication application;
        private readonly ITimeService timeService;

        public Version Version { get; }

        /// <summary>
        /// Its change notice is what ApplicationUpdateService listens to in order to refresh
        /// IsUpdateDownloaded.
        /// </summary>
        [Reactive]
        public bool IsDownloaded { get; private set; }

        public bool IsRequired { get; }
        /// <summary>
        /// Null until DownloadImpl completes. After File.Move it still names the old temp path, so
        /// a second InstallUpdate finds no file and does nothing.
        /// </summary>
        private string InstallerPath { get; set; }

        public InstallerVersion(UpdateRelease release, bool required, IApplication application, ITimeService timeService)
        {
            this.release = release;
            this.application = application;
            this.timeService = timeService;

            IsRequired = required;
            Version = Version.Parse(release.Version);
        }

        public async Task Download()
        {
            if (downloadTask == null)
            {
                downloadTask = Task.Run(DownloadImpl);
            }

            await downloadTask;
        }

        private async Task DownloadImpl()
        {
            var updateUrl = release.DownloadUrl;
            Logger.LogInfo($"Downloading update from {updateUrl}");

            var installerPath = FileManager.GenerateTempFileName("exe");
            await FileManager.DownloadFileAsync(updateUrl, installerPath);

            if (File.Exists(installerPath))
            {
                // An untrusted file is deleted and the exception faults downloadTask, so
                // IsDownloaded stays false.
                if (!AuthenticodeTools.IsTrusted(installerPath))
                {
                    // Any old updates downloaded could be infected.
                    // Try to clean up after removing auto-download, but do perform a valid integrity check
                    // each time we open the installer
                    IoHelpers.SafeDeleteFile(installerPath, true);
                    throw new UnverifiedExecutableException(installerPath);
                }
            }

            IsDownloaded = true;
            InstallerPath = installerPath;
        }

        public void InstallUpdate(bool silent = false)
        {
            Logger.LogInfo($"Kicking off update installation from {InstallerPath} silent: {silent}");
            // Captured once so that the log file name, in yyyyMMdd-HHmm form, reflects when the
            // install began.
            var startDateTime = timeService.Now;

            void FireUpgradeInfo(EntityIsContextDialogEvent<UpgradeInfo> upgradeEvent)
            {
                var assemblyVersion = Configuration.GetAppVersionName();
                upgradeEvent.Fire(
                    ApplicationArea.Upgrade,
                    new UpgradeInfo(assemblyVersion?.ToString(), Version.ToString(), IsRequired)
                );
            }

            try
            {
                // An installer that was never downloaded, or whose file is gone, makes this a
                // no-op with no event and no dialog.
                if (IsDownloaded && File.Exists(InstallerPath))
                {
                    // Trust is checked here as well as after download. A failure only reports a
                    // warning; it fires no event and shows no dialog.
                    if (AuthenticodeTools.IsTrusted(InstallerPath))
                    {
                        // DordeTorSetup might be open! Always save to choose a unique filename to avoid lock ups
                        var suffix = 0;
                        bool success;
                        string fileDestination;
                        var downloadDir = SpecialFolderHelper.GetPath(SpecialFolderHelper.KnownFolder.Downloads);
                        if (!Directory.Exists(downloadDir))
                        {
                            // Windows Downloads not available, fallback to temp
                            downloadDir = Path.GetTempPath();
                        }

                        // Tries DordeTorSetup.exe, then DordeTorSetup(1).exe, and so on, until a
                        // name is free or its old file deletes.
                        do
                        {
                            success = true;
                            var fileName = suffix > 0 ? $"DordeTorSetup({suffix}).exe" : $"DordeTorSetup.exe";
                            fileDestination = Path.Combine(downloadDir, fileName);

                            if (File.Exists(fileDestination))
                            {
                                success = IoHelpers.SafeDeleteFile(fileDestination, true);
                            }

                            ++suffix;
                        } while (!success);

                        // A move rather than a copy, so the temp file is gone afterwards.
                        File.Move(InstallerPath, fileDestination);

                        // The shown event fires before the process starts, so if starting fails,
                        // the catch also fires rejected.
                        FireUpgradeInfo(application.Events.Dialogs.Upgrade.Shown);

                        var installLogFileName = $"DordeTorUpdate-{startDateTime:yyyyMMdd-HHmm}.log";
                        var installLogPath = Path.Combine(Environment.GetEnvironmentVariable("TEMP"), installLogFileName);

                        // /passive is added only when silent, while the log switch is always
                        // passed, with its path quoted.
                        var silentFlag = silent ? "/passive" : string.Empty;
                        var startInfo = new ProcessStartInfo(fileDestination, $"{silentFlag} /log \"{installLogPath}\"")
                        {
                            UseShellExecute = true
                        };

                        // Let the installer take over from here.
                        Process.Start(startInfo);
                    }
                    else
                    {
                        new UnverifiedExecutableException(InstallerPath).ReportAsWarning("Failed to install update");
                    }
                }
            }
            catch (Exception e)
            {
                // Covers the move, the event and the process start; the user is asked whether to
                // install manually, and a yes opens the release's download address.
                e.ReportAsError("Failed to run update installer");

                FireUpgradeInfo(application.Events.Dialogs.Upgrade.Rejected);
                if (DialogHelper.ManualUpdateInstall())
                {
                    ProcessUtils.SafeOpen(release.DownloadUrl);
                }
            }
        }
    }
}
