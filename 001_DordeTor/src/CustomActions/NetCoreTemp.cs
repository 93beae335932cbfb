using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace CustomActions
{
    /// <summary>
    /// .NET Core does not seem to properly clean up TMP directories in .NET, so this provides a helper
    /// to find those directories.
    /// </summary>
    public class NetCoreTemp
    {
        /// <summary>
        /// Recursive method to firm all directories created by .NET Core during execution that needs cleanup.
        /// </summary>
        /// <param name="rootPath"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        private static DirectoryInfo[] FindNetCoreTempDirectories(DirectoryInfo rootPath, int level = 0)
        {
            // Results from every level are gathered here and flattened into one array, so a match
            // two levels down is returned alongside top-level matches.
            var returnValues = new List<DirectoryInfo>();
            try
            {
                // Materialized once because the same listing is both filtered for ".net" and
                // walked for recursion; an unreadable or over-long directory throws here and
                // yields an empty result for that branch only.
                var subDirectories = rootPath.EnumerateDirectories().ToArray();
                returnValues.AddRange(
                    subDirectories.Where(x => x.Name == ".net"));

                // Levels 0, 1 and 2 are searched for ".net" but recursion stops after level 1, so
                // ".net" is found at most three directories below the root.
                if (level < 2) // We only need to search 2 node deep for .net
                {
                    foreach (var directory in subDirectories)
                    {
                        returnValues.AddRange(FindNetCoreTempDirectories(directory, level + 1));
                    }
                }
            }
            catch (UnauthorizedAccessException)
            { }
            catch (PathTooLongException)
            { }

            return returnValues.ToArray();
        }

        /// <summary>
        /// Finds the DordeTor_Temp directory in AppData/.net, which is the parent of DordeTor_App directory,
        /// as well as any direcories .NET Core generates under App/Local/Temp/.net/DordeTor
        /// </summary>
        public static IEnumerable<DirectoryInfo> GetDordeTorAppTempDirs()
        {
            var appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            var pgTemp = new DirectoryInfo(Path.Combine(appDataPath, @"DordeTor_App\DordeTor_Temp\DordeTor_App"));

            // Only the first subdirectory is taken; when several exist, which one comes first
            // depends on the file system's enumeration order.
            var pgTempDir = pgTemp.Exists ? pgTemp.GetDirectories().FirstOrDefault() : null;
            if (pgTempDir != null && pgTempDir.Exists)
            {
                yield return pgTempDir;
            }

            // Temp under LocalApplicationData, for example C:\Users\name\AppData\Local\Temp.
            var netTemp = new DirectoryInfo(Path.Combine(appDataPath, "Temp"));
            if (netTemp.Exists)
            {
                var netDordeTorTempDirs = FindNetCoreTempDirectories(netTemp);
                foreach (var dir in netDordeTorTempDirs)
                {
                    // Each ".net" directory contributes only the children of its "DordeTor"
                    // folder, not the folder itself, so the folder stays in place.
                    foreach (var subDir in dir.EnumerateDirectories("DordeTor"))
                    {
                        foreach (var dirToDelete in subDir.EnumerateDirectories())
                        {
                            yield return dirToDelete;
                        }
                    }
                }
            }
        }
    }
}
