/*
 * Writes FileVersions.txt with the file version of each top-level file in the installed
 * application folders, then in the app's .NET Core temp folders. Each folder gets a starred header
 * followed by its listing. Errors are written into the same text where they happen, so one
 * unreadable folder or file doesn't end the report. The text is saved once at the end.
 */
using CustomActions;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class FileVersionCollector : DataCollector
    {
        public FileVersionCollector() : base("FileVersions.txt") { }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            var fileVersions = new StringBuilder();
            try
            {
                // Materialized inside the try, so an exception from the lazy path enumeration is
                // caught here.
                var dataFolders = DordeTorPaths.GetAppPaths().ToArray();

                foreach (var dataFolder in dataFolders)
                {
                    fileVersions.AppendLine();
                    fileVersions.AppendLine("*****");
                    fileVersions.Append(dataFolder).AppendLine(":");
                    fileVersions.AppendLine("*****");
                    fileVersions.AppendLine();
                    LogAllFiles(dataFolder, fileVersions);
                }

                // Temp folders are listed after the install folders. An exception thrown while
                // enumerating them lands in the catch below.
                LogNetCoreTempDirs(fileVersions);
            }
            catch (Exception e)
            {
                fileVersions.AppendLine();
                fileVersions.AppendLine("*****");
                fileVersions.Append("Error getting DordeTor file versions:\n").Append(e).AppendLine();
            }

            try
            {
                // If saving fails, a second attempt writes only the error text. If that also
                // throws, the exception reaches the caller, where DiagnosticCollector records it.
                SaveData(fileVersions.ToString());
            }
            catch (Exception e)
            {
                SaveData("Error getting DordeTor file versions:\n" + e);
            }
        }

        private void LogNetCoreTempDirs(StringBuilder fileVersions)
        {
            var dataFolders = NetCoreTemp.GetDordeTorAppTempDirs();

            foreach (var dataFolder in dataFolders)
            {
                // Errors are caught per folder, so the remaining temp folders are still listed.
                try
                {
                    fileVersions.AppendLine();
                    fileVersions.AppendLine("*****");
                    fileVersions.Append(dataFolder.FullName).AppendLine(":");
                    fileVersions.AppendLine("*****");
                    fileVersions.AppendLine();
                    LogAllFiles(dataFolder.FullName, fileVersions);
                }
                catch (Exception e)
                {
                    fileVersions.Append("Error getting file versions ").Append(e).AppendLine();
                }
            }
        }

        private void LogAllFiles(string dordeTorFolder, StringBuilder fileVersions)
        {
            try
            {
                if (Directory.Exists(dordeTorFolder))
                {
                    // Subfolders are not listed.
                    var files = Directory.GetFiles(dordeTorFolder, "*.*", SearchOption.TopDirectoryOnly);
                    foreach (var file in files)
                    {
                        // FileVersion is null for files without version information, which leaves
                        // the text after the colon empty.
                        var ver = System.Diagnostics.FileVersionInfo.GetVersionInfo(file).FileVersion;
                        fileVersions.Append(file).Append(": ").AppendLine(ver);
                    }
                }
                else
                {
                    // A missing folder is noted in the report instead of throwing.
                    fileVersions.Append("DordeTor not found in ").AppendLine(dordeTorFolder);
                }
            }
            catch (Exception e)
            {
                fileVersions.Append("Error getting DordeTor file versions:\n").Append(e).AppendLine();
            }
        }
    }
}
