/*
 * Copies each app data location's config.json and its most recently accessed user.config into a
 * subfolder named after that location's version. Collect runs the base step first, which stores
 * and creates the output directory. CollectUserConfig builds its paths from that stored field, so
 * it only works after base.Collect. When no file is found, a text file with the same name records
 * that fact instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class AppConfigCollector : DataCollector
    {
        /// <summary>
        /// Passes an empty file name because this collector writes its own files and never calls
        /// SaveData.
        /// </summary>
        public AppConfigCollector() : base("") { }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);
            CollectConfigJson(outputDir);
            CollectUserConfig(outputDir);
        }

        private void CollectConfigJson(DirectoryInfo baseOutputDir)
        {
            foreach (var appDataDirectory in DordeTorPaths.GetAppDataPaths())
            {
                // Each location gets its own subfolder, for example "wpf" or "uwp".
                var outputDir = Path.Combine(baseOutputDir.FullName, appDataDirectory.Version);
                Directory.CreateDirectory(outputDir);

                try
                {
                    // When the data folder is missing, nothing at all is written for config.json.
                    if (appDataDirectory.Path.Exists)
                    {

                        // Only the top level of the data folder is searched.
                        var launcherConfigFile = appDataDirectory.Path.GetFiles("config.json").FirstOrDefault();
                        if (launcherConfigFile == null)
                        {
                            File.WriteAllText(Path.Combine(outputDir, "config.json"),
                                "No configuration file found");
                            continue;
                        }

                        // CopyTo here does not overwrite, so an existing config.json in the output
                        // throws, and the catch below replaces it with the error text.
                        launcherConfigFile?.CopyTo(Path.Combine(outputDir, "config.json"));
                    }
                }
                catch (Exception e)
                {
                    File.WriteAllText(Path.Combine(outputDir, "config.json"), $"Error copying file: {e}");
                }
            }
        }

        private void CollectUserConfig(DirectoryInfo outDir)
        {
            foreach (var appDataDirectory in DordeTorPaths.GetAppDataPaths())
            {
                var copyConfig = GetAppConfig(appDataDirectory.Path, Path.Combine(outputDir.FullName, appDataDirectory.Version));
                // From a UWP path ending Packages\<pkg>\LocalState\DordeTor, going up two levels
                // reaches the package folder, then LocalCache\Local\DordeTor.
                var uwpStoreFilelocation = new DirectoryInfo(Path.Combine(appDataDirectory.Path.FullName, ".." , ".." , "LocalCache", "Local", "DordeTor"));
                // The UWP LocalCache location is only tried when the primary data folder yielded
                // no user.config.
                if (!copyConfig && uwpStoreFilelocation.Exists)
                {
                    copyConfig |= GetAppConfig(uwpStoreFilelocation, Path.Combine(outputDir.FullName, appDataDirectory.Version));
                }

                if (!copyConfig)
                {
                    File.WriteAllText(Path.Combine(outputDir.FullName, appDataDirectory.Version, "user.config"), "No user configuration file found");
                }
            }
        }

        private bool GetAppConfig(DirectoryInfo appDataDirectory, string outputDir)
        {
            FileInfo appConfigFile = null;
            if (appDataDirectory.Exists)
            {
                // Only subfolders whose names start with DordeTor are searched, each recursively.
                DirectoryInfo[] dirs = appDataDirectory.GetDirectories("DordeTor*");
                foreach (var dir in dirs)
                {
                    FileInfo[] files = dir.GetFiles("user.config", SearchOption.AllDirectories);
                    foreach (var file in files)
                    {
                        // Keeps the file with the latest access time; on a tie the first one found
                        // stays.
                        if (appConfigFile == null || appConfigFile.LastAccessTime < file.LastAccessTime)
                            appConfigFile = file;
                    }
                }
            }

            // Created even when nothing is found, so the placeholder user.config written by the
            // caller has a folder to go into.
            Directory.CreateDirectory(outputDir);
            appConfigFile?.CopyTo(Path.Combine(outputDir, "user.config"));
            return appConfigFile != null;
        }
    }
}
