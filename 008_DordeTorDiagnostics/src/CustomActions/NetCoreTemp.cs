using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CustomActions
{
    public class NetCoreTemp
    {
        /// <summary>
        /// The .NET Core 3.X host creates temporary directories in one of three "depths" under
        /// "Local/Temp". This method searches the eligible depths and returns all existing ".net"
        /// directories found during the search.
        /// </summary>
        /// <param name="rootPath">Local/Temp directory</param>
        /// <param name="level">File hierarchy depth state variable (internal use only)</param>
        /// <returns></returns>
        static DirectoryInfo[] FindNetCoreTempDirectories(DirectoryInfo rootPath, int level = 0)
        {
            // Results from every depth are gathered into one flat list; a directory is listed once
            // for each ".net" entry found, and recursion never goes into a ".net" match's own
            // children beyond the depth cap.
            List<DirectoryInfo> paths = new List<DirectoryInfo>();

            try
            {
                // ToArray materializes the listing once so the same snapshot serves both the name
                // filter and the recursion below.
                DirectoryInfo[] allSubdirectories = rootPath.EnumerateDirectories().ToArray();
                paths.AddRange(allSubdirectories.Where(x => x.Name == ".net"));

                // Only search depths 0 and 1
                if (level < 2)
                {
                    // Recursion with level 0 and 1 reaches children and grandchildren, so ".net"
                    // folders are found at depths 0, 1 and 2 below the root.
                    foreach (var dir in allSubdirectories)
                    {
                        paths.AddRange(FindNetCoreTempDirectories(dir, level + 1));
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // We may get a UnauthorizedAccessException if the subdirectory is not readable by
                // the user.
            }
            catch (PathTooLongException)
            {
                // To ensure robustness, we should expect long file and directory names in this
                // scanning and fail gracefully.
            }

            // On an unreadable or over-long directory only that subtree is dropped; matches
            // already found at shallower levels are still returned.
            return paths.ToArray();
        }

        /// <summary>
        /// Enumerate the DordeTor application's .NET Core 3.x temporary directories
        ///
        /// The first directory within DordeTor_App\DordeTor_Temp\DordeTor_App in the local
        /// application data folder is returned, followed by every directory within a DordeTor
        /// directory inside the default .net temporary directories.
        /// </summary>
        /// <returns>An enumeration of application-specific temporary directories.</returns>
        public static IEnumerable<DirectoryInfo> GetDordeTorAppTempDirs()
        {
            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // The path is combined from LocalApplicationData, so it is per user.
            var dordeTorTempDir = new DirectoryInfo(Path.Combine(appDataPath, @"DordeTor_App\DordeTor_Temp\DordeTor_App"));
            var dordeTorTempSubdirs = dordeTorTempDir.Exists ? dordeTorTempDir.GetDirectories() : new DirectoryInfo[0];
            // Only the first subdirectory in enumeration order is reported; GetDirectories gives
            // no guaranteed order, so with several subdirectories the chosen one can vary.
            var tempAppDir = dordeTorTempSubdirs.FirstOrDefault();
            if (tempAppDir != null && tempAppDir.Exists)
            {
                yield return tempAppDir;
            }

            // Temp under LocalApplicationData is used directly rather than Path.GetTempPath, so a
            // redirected TEMP variable is not followed here.
            var netCoreTemp = new DirectoryInfo(Path.Combine(appDataPath, @"Temp"));
            if (netCoreTemp.Exists)
            {
                var netCoreTempDirs = FindNetCoreTempDirectories(netCoreTemp);
                foreach (var dir in netCoreTempDirs)
                {
                    // Each yielded directory is one level below a "DordeTor" folder, for example
                    // Temp\x\.net\DordeTor\<appDir>.
                    foreach (var dordeTorDir in dir.EnumerateDirectories("DordeTor"))
                    {
                        foreach (var appDir in dordeTorDir.EnumerateDirectories())
                        {
                            yield return appDir;
                        }
                    }
                }
            }
        }
    }
}
