/*
 * Lists the file version of each top-level file in every application folder and in each temporary
 * app directory, and writes the result to FileVersions.txt. Collect builds one StringBuilder, adds
 * a banner per folder and passes the builder to LogAllFiles, which appends one line per file.
 * Errors are caught at three levels: per folder inside LogAllFiles, per temp directory, and around
 * the whole walk, so text gathered before a failure is still saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public class FileVersionCollector : DataCollector
    {
        public FileVersionCollector() : base("FileVersions.txt") 
        { }

        public override async Task Collect(DirectoryInfo outputDir)
        {
            await base.Collect(outputDir);

            var fileVersions = new StringBuilder();

            try
            {
                string[] dordeTorFolders = DordeTorPaths.GetAppPaths().ToArray();
                foreach (string dordeTorFolder in dordeTorFolders)
                {
                    fileVersions.AppendLine();
                    fileVersions.AppendLine("*****");
                    fileVersions.Append(dordeTorFolder).AppendLine(":");
                    fileVersions.AppendLine("*****");
                    fileVersions.AppendLine();
                    LogAllFiles(dordeTorFolder, fileVersions);
                }

                // Runs after the application folders, so its entries appear at the end of the
                // file.
                LogNetCoreTempDirs(fileVersions);
            }
            catch (Exception ex)
            {
                fileVersions.AppendLine();
                fileVersions.AppendLine("*****");
                fileVersions.Append("Error getting DordeTor file versions:\n").Append(ex).AppendLine();
            }

            // If writing the full text fails, a second write is tried with only the error message.
            try
            {
                SaveData(fileVersions.ToString());
            }
            catch (Exception ex)
            {
                SaveData("Error getting DordeTor file versions:\n" + ex);
            }
        }

        private void LogNetCoreTempDirs(StringBuilder fileVersions)
        {
            foreach (DirectoryInfo appPath in CustomActions.NetCoreTemp.GetDordeTorAppTempDirs())
            {
                try
                {
                    fileVersions.AppendLine();
                    fileVersions.AppendLine("*****");
                    fileVersions.Append(appPath.FullName).AppendLine(":");
                    fileVersions.AppendLine("*****");
                    fileVersions.AppendLine();
                    LogAllFiles(appPath.FullName, fileVersions);
                }
                catch (Exception ex)
                {
                    fileVersions.Append("Error getting file versions ").Append(ex).AppendLine();
                }
            }
        }

        private void LogAllFiles(string dordeTorFolder, StringBuilder fileVersions)
        {
            try
            {
                if (Directory.Exists(dordeTorFolder))
                {
                    // Only the top level is listed; subfolders and their files are not visited.
                    string[] files = Directory.GetFiles(dordeTorFolder, "*.*", SearchOption.TopDirectoryOnly);

                    foreach (string file in files)
                    {
                        // FileVersion is read from the file's version resource. A file without one
                        // gets an empty value after the colon.
                        var version = FileVersionInfo.GetVersionInfo(file).FileVersion;
                        fileVersions.Append(file).Append(": ").AppendLine(version);
                    }
                }
                else
                {
                    // A missing folder is noted in the text instead of being treated as an error.
                    fileVersions.Append("DordeTor not found in ").AppendLine(dordeTorFolder);
                }
            }
            catch (Exception ex)
            {
                fileVersions.Append("Error getting DordeTor file versions:\n").Append(ex).AppendLine();
            }
        }
    }
}
