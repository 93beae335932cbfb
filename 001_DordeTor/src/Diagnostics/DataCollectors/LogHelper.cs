using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace DordeTor.Diagnostics.DataCollectors
{
    class LogHelper
    {
        /// <summary>
        /// The destination is created even when the logs folder is missing and nothing is copied.
        /// </summary>
        public static void CopyAppLogs(DirectoryInfo sourceDataDirectory, string destination)
        {
            Directory.CreateDirectory(destination);
            var pgLogs = DordeTorPaths.DordeTorLogsFolder(sourceDataDirectory);
            if (pgLogs.Exists)
            {
                CopyFiles(pgLogs, new DirectoryInfo(destination), true, "*.log");
            }
        }

        public static void CopyMiscAppLogs(string destination)
        {
            Directory.CreateDirectory(destination);
            // All install paths copy into one folder with overwrite on, so a log with the same
            // name from a later path replaces an earlier one.
            IEnumerable<string> paths = DordeTorPaths.GetAppPaths();
            foreach (var appPath in paths)
            {
                var appInstallDir = new DirectoryInfo(appPath);
                CopyFiles(appInstallDir, new DirectoryInfo(destination), true, "*.log");
            }
        }
        /// <summary>
        /// Copies DordeTor_*.log from three places, each into its own folder: the install TEMP, its
        /// numeric per-user subfolders, and the process TEMP.
        /// </summary>
        public static void CopyInstallLogs(string destination)
        {
            Directory.CreateDirectory(destination);
            DirectoryInfo tempDir = new DirectoryInfo(Path.GetTempPath());
            var localAppDataDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            var installTempDir = new DirectoryInfo(Path.Combine(localAppDataDir, "Temp"));
            // Falls back to the process TEMP, which is then marked as copied and is not copied
            // again below.
            if (!installTempDir.Exists)
            {
                installTempDir = tempDir;
            }

            // Drops a trailing backslash so "C:\Temp\" and "C:\Temp" count as the same location.
            string NormalizePath(DirectoryInfo directory) => directory.FullName.TrimEnd('\\');

            HashSet<string> locationsCopied = new HashSet<string>();

            //
            // This shouldn't matter when elevated, but since the current process can be elevated and
            // the logs under ProgramData, and the install runs is ran elevated we can look into the 
            // wrong TEMP dir and not find logs.  The problem is that the same user can be running the
            // install non-elevated in which case the logs will be under the same TEMP dir as we're 
            // under.   In that case collecting the current process TEMP will be sufficient.
            //
            // If we fail to find the install TEMP directory we'll fall back to the process TEMP directory
            // for a non-elevated run.
            CopyFiles(installTempDir, new DirectoryInfo(destination), true, "DordeTor_*.log");
            locationsCopied.Add(NormalizePath(installTempDir));

            //
            // Installs typically run under a user that can create a temp directory
            // under ProgramData and that will affect GetTempPath and mess up our
            // detection.  So explicitly check to see what lives under our install
            // temp dir if it exists.
            foreach (var subdir in installTempDir.EnumerateDirectories())
            {
                int _;
                // Only folders named by an integer, e.g. "1001", are treated as per-user folders.
                // Each one goes to destination\1001.
                if (int.TryParse(subdir.Name, out _))
                {
                    //
                    // All users have a directory C:\ProgramData\Temp\<USER_ID> so let's
                    // try to find all the DordeTor_*.log files.
                    var userDirectory = new DirectoryInfo(Path.Combine(destination, subdir.Name));
                    userDirectory.Create();
                    CopyFiles(subdir, userDirectory, true, "DordeTor_*.log");
                    locationsCopied.Add(NormalizePath(subdir));
                }
            }

            //
            // Finally if the install temp isn't the same as the process temp then we'll
            // copy those to to a TEMP folder to avoid collisions with above.
            if (!locationsCopied.Contains(NormalizePath(tempDir)))
            {
                var tempDirDestination = new DirectoryInfo(Path.Combine(destination, "TEMP"));
                tempDirDestination.Create();
                CopyFiles(tempDir, tempDirDestination, true, "DordeTor_*.log");
            }
        }

        public static void CopyDatabase(DirectoryInfo appDataDirectory, string destination)
        {
            Directory.CreateDirectory(destination);
            var destinationDir = new DirectoryInfo(destination);
            CopyFiles(appDataDirectory, destinationDir, true, "*.db");
            var foundationFolder = DordeTorPaths.DordeTorFoundationFolder(appDataDirectory);
            // The "pgf_" prefix keeps foundation databases from overwriting same-named ones from
            // the app data folder, e.g. "x.db" becomes "pgf_x.db".
            CopyFiles(foundationFolder, destinationDir, true, "*.db", "pgf_");
        }

        /// <summary>
        /// A missing source is skipped silently. Only the top level is searched, and
        /// prependFileName is put before each copied file name.
        /// </summary>
        private static void CopyFiles(DirectoryInfo source, DirectoryInfo destination, bool overwrite, string searchPattern, string prependFileName = "")
        {
            if (source.Exists)
            {
                var files = source.GetFiles(searchPattern);
                foreach (var file in files)
                {
                    file.CopyTo(Path.Combine(destination.FullName, prependFileName + file.Name), overwrite);
                }
            }
        }
    }
}
