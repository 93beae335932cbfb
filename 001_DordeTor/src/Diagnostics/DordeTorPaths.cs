using System;
using System.Collections.Generic;
using System.IO;
using DordeTor.Diagnostics.DataCollectors;

namespace DordeTor.Diagnostics
{
    /// <summary>
    /// Builds well-known file and folder locations from a given app-data or install directory. The
    /// getters yield only directories that exist.
    /// </summary>
    public class DordeTorPaths
    {
        /// <summary>
        /// SHOULD ONLY USE THIS FOR UNIT TESTING. DO NOT USE IN PROD!!!
        /// </summary>
        public static DirectoryInfo UnitTestAppDataPathOverride = null;
        /// <summary>
        /// Builds the path only. The file may not exist.
        /// </summary>
        public static FileInfo GlobalDordeTorDbFile(DirectoryInfo appDataDirectory) => new FileInfo(Path.Combine(appDataDirectory.FullName, "global.db"));

        /// <summary>
        /// The legacy database file
        /// </summary>
        public static FileInfo LegacyDordeTorDbFile(DirectoryInfo appDataDirectory) => new FileInfo(Path.Combine(appDataDirectory.FullName, "dordetor.db.old"));

        /// <summary>
        /// Get the current mapped logs directory
        /// </summary>
        public static DirectoryInfo DordeTorLogsFolder(DirectoryInfo appDataDirectory) => new DirectoryInfo(Path.Combine(appDataDirectory.FullName, "Logs"));

        /// <summary>
        /// Get the foundation directory of the application
        /// </summary>
        public static DirectoryInfo DordeTorFoundationFolder(DirectoryInfo appDirectory) => new DirectoryInfo(Path.Combine(appDirectory.FullName, "foundation"));

        /// <summary>
        /// Gets a list of all the possible known AppData directories (LocalState for UWP, LocalAppData for WPF, etc)
        /// </summary>
        public static IEnumerable<AppVersionDirectory> GetAppDataPaths()
        {
            // When set, the override replaces all real lookups and is always reported as "wpf".
            if (UnitTestAppDataPathOverride != null)
            {
                yield return new AppVersionDirectory("wpf", UnitTestAppDataPathOverride);
            }
            else
            {
                //WPF:     %LOCALAPPDATA%\DordeTor
                DirectoryInfo wpfDordetorDir = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DordeTor"));
                // Only existing directories are yielded. The order is always WPF first, then UWP,
                // so a caller can get zero, one or two entries.
                if (wpfDordetorDir.Exists)
                {
                    yield return new AppVersionDirectory("wpf", wpfDordetorDir);
                }

                //UWP:     %LOCALAPPDATA%\Packages\DordeTor.DordeTor_796mhsyvz30a4\LocalState\DordeTor
                DirectoryInfo uwpDordetorDir = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Packages", "DordeTor.DordeTor_796mhsyvz30a4", "LocalState", "DordeTor"));
                if (uwpDordetorDir.Exists)
                {
                    yield return new AppVersionDirectory("uwp", uwpDordetorDir);
                }
            }
        }

        /// <summary>
        /// Gets a list of all the possible paths of installed applications
        /// </summary>
        public static IEnumerable<string> GetAppPaths()
        {
            // WPF
            DirectoryInfo wpfDordeTorInstallDir = new DirectoryInfo(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DordeTor_app"));
            if (wpfDordeTorInstallDir.Exists)
            {
                yield return wpfDordeTorInstallDir.FullName;
            }

            // UWP
            List<string> uwpDordeTorInstallDir = new List<string>();
            // Results go into a list first because C# does not allow yield return inside a try
            // block that has a catch.
            try
            {
                // ProgramW6432 points at the 64-bit Program Files folder even when this process
                // runs as 32-bit.
                DirectoryInfo apps = new DirectoryInfo(Path.Combine(Environment.ExpandEnvironmentVariables("%ProgramW6432%"), "WindowsApps"));
                if (apps.Exists)
                {
                    // The wildcard matches every installed version, so several install folders can
                    // be returned.
                    foreach (DirectoryInfo appVersion in apps.EnumerateDirectories("DordeTor.DordeTor_*_x86__796mhsyvz30a4"))
                    {
                        foreach (DirectoryInfo child in appVersion.EnumerateDirectories("DordeTor"))
                        {
                            uwpDordeTorInstallDir.Add(child.FullName);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // We can not have read access to the ProgramFiles/WindowsApps directory and that is okay
            }
            // Any entries added before an access error are still yielded.
            if (uwpDordeTorInstallDir.Count > 0)
            {
                foreach (var dir in uwpDordeTorInstallDir)
                {
                    yield return dir;
                }
            }
        }
    }
}
