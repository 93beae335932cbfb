/*
 * Copies installer logs, application logs or both into the output directory, as selected by the
 * LogType flags passed to the constructor.
 */
using System.Threading.Tasks;
using static DordeTor.Diagnostics.DataCollectors.LogCollector;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class LogCollector : DataCollector
    {
        private LogType logsToCollect;

        public LogCollector(LogType logsToCollect) : base("LogCollector.txt")
        {
            this.logsToCollect = logsToCollect;
        }

        /// <summary>
        /// All equals Installer | Application, so it passes both HasFlag checks; None collects
        /// nothing.
        /// </summary>
        [System.Flags]
        public enum LogType
        {
            None = 0,
            Installer = 1,
            Application = 2,
            All = 3
        }

        public override async Task Collect(System.IO.DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            if (logsToCollect.HasFlag(LogType.Installer))
            {
                // Installer logs are not tied to a data path, so they go into a single InstallLogs
                // folder.
                LogHelper.CopyInstallLogs(System.IO.Path.Combine(outputDir.FullName, "InstallLogs"));
            }

            if (logsToCollect.HasFlag(LogType.Application))
            {
                foreach (var appDataDirectory in DordeTorPaths.GetAppDataPaths())
                {
                    // Each data path's Logs folder goes into its own version subfolder.
                    LogHelper.CopyAppLogs(appDataDirectory.Path, System.IO.Path.Combine(outputDir.FullName, appDataDirectory.Version, "AppLogs"));
                }
                // Runs once, after the per-version copies, and gathers logs from the install
                // folders.
                LogHelper.CopyMiscAppLogs(System.IO.Path.Combine(outputDir.FullName, "MiscLogs"));
            }
        }
    }
}
