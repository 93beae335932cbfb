/*
 * Builds the locations the collectors read: per-version user data folders, install folders, and
 * file and folder paths derived from a data folder. GetAppDataPaths yields the WPF data folder
 * before the UWP package folder, and only those that exist. When the test override is set, it
 * yields just that folder, labeled "wpf". GetAppPaths also yields only existing folders, WPF
 * first. Both are lazy iterators, so the file system is checked each time they are enumerated.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace DordeTor.Diagnostics
{
    public class DordeTorPaths
    {
        /// <summary>
        /// For unit testing ONLY!
        /// This property provides a mechanism to override the path used by the GetAppDataPaths call.
        /// It should only be set in tests and should always be restored to null when a unit test completes.
        /// </summary>
        public static DirectoryInfo UnitTestAppDataPathOverride;

        /// <summary>
        /// These path builders don't check for existence; callers test Exists themselves.
        /// </summary>
        public static FileInfo GlobalDordeTorDbFile(DirectoryInfo appDataDirectory) =>
            new FileInfo(Path.Combine(appDataDirectory.FullName, "global.db"));

        public static FileInfo LegacyDordeTorDbFile(DirectoryInfo appDataDirectory) =>
            new FileInfo(Path.Combine(appDataDirectory.FullName, "dordetor.db.old"));

        public static DirectoryInfo DordeTorLogsFolder(DirectoryInfo appDataDirectory) =>
            new DirectoryInfo(Path.Combine(appDataDirectory.FullName, "Logs"));

        public static DirectoryInfo DordeTorFoundationFolder(DirectoryInfo appDirectory) =>
            new DirectoryInfo(Path.Combine(appDirectory.FullName, "foundation"));

        public static IEnumerable<AppVersionDirectory> GetAppDataPaths()
        {
            // While the override is set, the real WPF and UWP folders are never examined.
            if (UnitTestAppDataPathOverride != null)
            {
                yield return new AppVersionDirectory("wpf", UnitTestAppDataPathOverride);
                yield break;
            }

            // WPF user data folder
            var dataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var wpfDataFolder = new DirectoryInfo(Path.Combine(dataPath, "DordeTor"));

            if (wpfDataFolder.Exists)
            {
                yield return new AppVersionDirectory("wpf", wpfDataFolder);
            }

            // UWP user data folder
            var uwpDataFolder = new DirectoryInfo(Path.Combine(dataPath,
                "Packages",
                "DordeTor.DordeTor_796mhsyvz30a4",
                "LocalState", "DordeTor"));
            if (uwpDataFolder.Exists)
            {
                yield return new AppVersionDirectory("uwp", uwpDataFolder);
            }
        }

        public static IEnumerable<string> GetAppPaths()
        {
            // WPF application folder
            var appPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var wpfAppFolder = new DirectoryInfo(Path.Combine(appPath, "DordeTor_app"));
            if (wpfAppFolder.Exists)
            {
                yield return wpfAppFolder.FullName;
            }

            // UWP application folder
            DirectoryInfo uwpAppFolder = null;
            // Results are gathered into a list because yield return cannot appear inside a try
            // block that has a catch clause.
            var uwpAppFolderStrings = new List<string>();
            // Any error while probing, such as being denied access to WindowsApps, is swallowed
            // and leaves only the WPF folder reported.
            try
            {
                // If ProgramW6432 is undefined, ExpandEnvironmentVariables leaves the text
                // unchanged and the folder won't exist.
                uwpAppFolder = new DirectoryInfo(Path.Combine(
                    Environment.ExpandEnvironmentVariables(@"%ProgramW6432%"),
                    "WindowsApps"));

                if (uwpAppFolder.Exists)
                {
                    var innerUwpFolders =
                        uwpAppFolder.EnumerateDirectories("DordeTor.DordeTor_*_x86__796mhsyvz30a4");
                    foreach (var innerUwpFolder in innerUwpFolders)
                    {
                        var uwpAppFolders = innerUwpFolder.EnumerateDirectories("DordeTor");
                        foreach (var folder in uwpAppFolders)
                        {
                            uwpAppFolderStrings.Add(folder.FullName);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Paths are yielded only after probing has finished, so a partial list from a failed
            // probe can still be returned.
            if (uwpAppFolderStrings.Count > 0)
            {
                foreach (var folder in uwpAppFolderStrings)
                {
                    yield return folder;
                }
            }
        }
    }
}
