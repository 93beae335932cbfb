/*
 * Gathers configuration files for each application data location into a per-version subfolder of
 * the report directory. Collect first runs the base setup, which stores the output directory in
 * the shared field that CollectUserConfig reads, so that call must come before the two copy steps.
 * config.json is copied straight from each data folder, or replaced by a note when it is missing
 * or the copy fails. user.config is found by searching DordeTor* subfolders, first under the data
 * folder and then under a LocalCache location, and the most recently accessed match is copied.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class AppConfigCollector : DataCollector
    {
        public AppConfigCollector() : base("")
        { }
        
        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);
            CollectConfigJson(outputDir);
            CollectUserConfig(outputDir);
        }

        private void CollectConfigJson(DirectoryInfo baseOutputDir)
        {
            foreach (var appDataDir in DordeTorPaths.GetAppDataPaths())
            {
                var outputDir = Path.Combine(baseOutputDir.FullName, appDataDir.Version);
                Directory.CreateDirectory(outputDir);
                try
                {
                    if (appDataDir.Path.Exists)
                    {
                        // Only the top level of the data folder is searched. A data folder that
                        // does not exist leaves an empty version subfolder and no config.json
                        // entry.
                        FileInfo configFile = appDataDir.Path.GetFiles("config.json").FirstOrDefault();
                        if (configFile == null)
                        {
                            File.WriteAllText(Path.Combine(outputDir, "config.json"), "No configuration file found");
                        }
                        else
                        {
                            configFile?.CopyTo(Path.Combine(outputDir, "config.json"));
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including CopyTo finding a config.json already in the target,
                    // is written as the file's text, and the loop goes on to the other versions.
                    File.WriteAllText(Path.Combine(outputDir, "config.json"), $"Error copying file: {ex}");
                }
            }
        }

        private void CollectUserConfig(DirectoryInfo outDir)
        {
            foreach (var appDataDir in DordeTorPaths.GetAppDataPaths())
            {
                var anyCopied = GetAppConfig(appDataDir.Path, Path.Combine(outputDir.FullName, appDataDir.Version));

                // Two levels above the data folder, then LocalCache\Local\DordeTor. It is searched
                // only when the data folder itself yielded no user.config.
                var localDordeTorDir =
                    new DirectoryInfo(Path.Combine(appDataDir.Path.FullName, "..", "..", "LocalCache", "Local", "DordeTor"));
                if (!anyCopied && localDordeTorDir.Exists)
                {
                    anyCopied |= GetAppConfig(localDordeTorDir, Path.Combine(outputDir.FullName, appDataDir.Version));
                }
                
                // A copy from either search leaves anyCopied true, so the placeholder is written
                // only when both searches found nothing.
                if (!anyCopied)
                {
                    File.WriteAllText(Path.Combine(outputDir.FullName, appDataDir.Version, "user.config"), "No user configuration file found");
                }
            }
        }

        /// <summary>
        /// Copies the single most recently accessed user.config from any DordeTor* subfolder.
        /// Returns false when none exists.
        /// </summary>
        private bool GetAppConfig(DirectoryInfo appDataDirectory, string outputDir)
        {
            FileInfo latestConfigFile = null;
            if (appDataDirectory.Exists)
            {
                DirectoryInfo[] appVersions = appDataDirectory.GetDirectories("DordeTor*");
                foreach (DirectoryInfo dir in appVersions)
                {
                    FileInfo[] configFiles = dir.GetFiles("user.config", SearchOption.AllDirectories);
                    foreach (FileInfo configFile in configFiles)
                    {
                        // The strict comparison keeps the first file seen when access times tie.
                        // For example, with times 10:00, 11:00 and 11:00, the first 11:00 file is
                        // picked.
                        if (latestConfigFile == null || latestConfigFile.LastAccessTime < configFile.LastAccessTime)
                        {
                            latestConfigFile = configFile;
                        }
                    }
                }
            }

            // The target folder is created even when nothing is found, so the caller can write its
            // placeholder there.
            Directory.CreateDirectory(outputDir);
            latestConfigFile?.CopyTo(Path.Combine(outputDir, "user.config"));
            return latestConfigFile != null;
        }
    }
}
