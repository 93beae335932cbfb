/*
 * Static copy helpers that collectors use to gather log and database files into the diagnostic
 * output. Each public method creates its destination first. It then passes source and destination
 * folder pairs to CopyFiles. CopyFiles copies the top-level files that match a pattern,
 * overwriting existing copies, and skips a source folder that doesn't exist.
 */
using System.Collections.Generic;
using System.IO;

namespace DordeTor.Diagnostics.DataCollectors
{
    class LogHelper
    {
        public static void CopyAppLogs(DirectoryInfo sourceDataDirectory, string destination)
        {
            Directory.CreateDirectory(destination);

            var source = DordeTorPaths.DordeTorLogsFolder(sourceDataDirectory);
            if (source.Exists)
            {
                CopyFiles(source, new DirectoryInfo(destination), true, "*.log");
            }
        }

        public static void CopyMiscAppLogs(string destination)
        {
            Directory.CreateDirectory(destination);

            foreach (var appPath in DordeTorPaths.GetAppPaths())
            {
                var source = new DirectoryInfo(appPath);
                // Every install folder copies into the same flat destination. When two folders
                // hold a log with the same name, the later folder's copy is kept.
                CopyFiles(source, new DirectoryInfo(destination), true, "*.log");
            }
        }

        public static void CopyInstallLogs(string destination)
        {
            // Trimming the trailing separator lets "C:\Temp\" and "C:\Temp" count as the same
            // folder in the set.
            string NormalizePath(DirectoryInfo directory) => directory.FullName.TrimEnd(System.IO.Path.DirectorySeparatorChar);

            Directory.CreateDirectory(destination);

            var localTemp = new DirectoryInfo(Path.GetTempPath());
            var windowsLocal = System.Environment.GetFolderPath(System
                .Environment
                .SpecialFolder.CommonApplicationData);
            // Uses CommonApplicationData\Temp, where an elevated install writes its logs, and falls
            // back to Path.GetTempPath only when that folder is missing.
            var temp = new DirectoryInfo(Path.Combine(windowsLocal, "Temp"));
            // Falls back to the user temp folder only when CommonApplicationData\Temp doesn't
            // exist.
            if (!temp.Exists)
                temp = localTemp;

            var collectedPaths = new HashSet<string>();
            CopyFiles(temp, new DirectoryInfo(destination), true, "DordeTor_*.log");
            collectedPaths.Add(NormalizePath(temp));

            foreach (var subDir in temp.EnumerateDirectories())
            {
                // Only subfolders with numeric names are scanned, and each is mirrored into a
                // destination subfolder of the same name.
                if (int.TryParse(subDir.Name, out int id))
                {
                    var subDirDest = new DirectoryInfo(Path.Combine(destination, subDir.Name));
                    subDirDest.Create();

                    CopyFiles(subDir, subDirDest, true, "DordeTor_*.log");
                    collectedPaths.Add(NormalizePath(subDir));
                }
            }

            // The user temp folder is copied into TEMP only when it wasn't already collected, for
            // example when it was used as the fallback above.
            if (!collectedPaths.Contains(NormalizePath(localTemp)))
            {
                var tempDest = new DirectoryInfo(Path.Combine(destination, "TEMP"));
                tempDest.Create();
                CopyFiles(localTemp, tempDest, true, "DordeTor_*.log");
            }
        }

        public static void CopyDatabase(DirectoryInfo appDataDirectory, string destination)
        {
            Directory.CreateDirectory(destination);
            var dest = new DirectoryInfo(destination);
            CopyFiles(appDataDirectory, dest, true, "*.db");
            // The "pgf_" prefix keeps foundation databases from overwriting same-named databases
            // copied from the data folder.
            CopyFiles(DordeTorPaths.DordeTorFoundationFolder(appDataDirectory), dest, true, "*.db", "pgf_");
        }

        private static void CopyFiles(DirectoryInfo source, DirectoryInfo destination, bool overwrite, string searchPattern, string prependFileName = "")
        {
            if (source.Exists)
            {
                foreach (var sourceFile in source.GetFiles(searchPattern))
                {
                    // The prefix goes before the original file name, and an existing copy is
                    // overwritten when overwrite is true.
                    sourceFile.CopyTo(Path.Combine(destination.FullName, prependFileName + sourceFile.Name), overwrite);
                }
            }
        }
    }
}
