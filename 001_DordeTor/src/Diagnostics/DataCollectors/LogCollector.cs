/*
 * Copies installer logs, application logs or both into subfolders of the output directory, as
 * chosen by the LogType flags passed to the constructor. Application logs are copied per data path
 * into a version-named AppLogs folder, then miscellaneous logs are copied into MiscLogs.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class LogCollector : DataCollector
    {
        [Flags]
        public enum LogType
        {
            None = 0,
            Installer = 1,
            Application = 2,
            /// <summary>
            /// All is the union of Installer and Application, so both checks below pass for it;
            /// None passes neither.
            /// </summary>
            All = 3
        }

        private LogType logsToCollect;

        public LogCollector(LogType logsToCollect) : base("LogCollector.txt")
        {
            this.logsToCollect = logsToCollect;
        }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            if ((logsToCollect & LogType.Installer) != 0)
            {
                string installLogsDir = Path.Combine(outputDir.FullName, "InstallLogs");
                LogHelper.CopyInstallLogs(installLogsDir);
            }

            if ((logsToCollect & LogType.Application) != 0)
            {
                foreach (var appDataDir in DordeTorPaths.GetAppDataPaths())
                {
                    LogHelper.CopyAppLogs(appDataDir.Path, Path.Combine(outputDir.FullName, appDataDir.Version, "AppLogs"));    
                }
                LogHelper.CopyMiscAppLogs(Path.Combine(outputDir.FullName, "MiscLogs"));
            }
        }
    }
}
