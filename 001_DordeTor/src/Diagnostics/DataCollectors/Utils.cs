/*
 * Helper routines for the diagnostics collectors. They pack a folder into a zip and remove the
 * folder, read the file version of each installed DordeTor.exe, check whether the current Windows
 * identity belongs to an administrators group, and run a console process with a timeout while
 * capturing its output.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public static class Utils
    {
        public static bool Zip(DirectoryInfo source, string zipPath)
        {
            // An existing archive is removed first because CreateFromDirectory throws when the
            // target file exists; false is returned if it cannot be removed.
            if (File.Exists(zipPath) && !FileUtils.SafeDelete(new FileInfo(zipPath)))
                return false;

            // With includeBaseDirectory false, entries are stored relative to the source folder,
            // without its name as a top-level directory.
            ZipFile.CreateFromDirectory(source.FullName, zipPath, CompressionLevel.Optimal, false);
            try
            {
                // The source folder is removed only after the archive exists; a failed delete
                // reports false even though the zip is already written.
                source.Delete(true);
            }
            catch { return false; }

            return true;
        }

        public static string GetDordeTorExeVersion()
        {
            string fileVersion = null;
            try
            {
                var appPaths = DordeTorPaths.GetAppPaths().ToArray();
                if (appPaths.Length > 0)
                {
                    foreach (var dir in appPaths)
                    {
                        var execPath = Directory.GetFiles(dir, "DordeTor.exe", SearchOption.TopDirectoryOnly).FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(execPath))
                        {
                            // Versions from several install folders are joined with " & ", e.g.
                            // "1.0 & 2.0"; "N/A" is returned only when nothing was appended.
                            if (fileVersion != null)
                                fileVersion += " & ";
                            else
                                fileVersion = "";

                            fileVersion += FileVersionInfo.GetVersionInfo(execPath).FileVersion;
                        }
                    }
                }
            }
            catch { }
            return fileVersion ?? "N/A";
        }

        public static bool IsUserAdmin()
        {
            WindowsIdentity id = WindowsIdentity.GetCurrent();
            foreach (var g in id.Groups)
            {
                // Only groups that can be translated to a SID are checked, and the method returns
                // true on the first administrator match.
                if (g.IsValidTargetType(typeof(System.Security.Principal.SecurityIdentifier)))
                {
                    var groupSid = (System.Security.Principal.SecurityIdentifier)g.Translate(typeof(System.Security.Principal.SecurityIdentifier));
                    if (groupSid.IsWellKnown(System.Security.Principal.WellKnownSidType.AccountAdministratorSid) ||
                        groupSid.IsWellKnown(System.Security.Principal.WellKnownSidType.BuiltinAdministratorsSid))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static int ExecuteProcess(string fileName, string arguments)
        {
            string stdOut, stdErr;
            return ExecuteProcess(fileName, arguments, out stdOut, out stdErr);
        }

        public static int ExecuteProcess(string fileName, string arguments, out string standardOutput, out string standardError)
        {
            int timeoutMs = 20000; // 20 seconds
            using (Process process = new Process())
            {
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.FileName = fileName;
                process.StartInfo.Arguments = arguments;
                process.Start();

                // Both output streams are read on their own tasks while the wait runs, so a child
                // that fills a redirected pipe is not left waiting for a reader.
                Task<bool> processTask = Task.Factory.StartNew(() => process.WaitForExit(timeoutMs));
                Task<string> outputTask = Task.Factory.StartNew(ReadStream, process.StandardOutput);
                Task<string> errorTask = Task.Factory.StartNew(ReadStream, process.StandardError);

                bool success = processTask.Result;
                // On timeout the process is killed, and both readers are waited on before the
                // TimeoutException is thrown.
                if (!success)
                    process.Kill();

                Task.WaitAll(outputTask, errorTask);
                if (!success)
                    throw new TimeoutException("Timeout for process " + fileName + " " +  arguments);

                standardOutput = outputTask.Result;
                standardError = errorTask.Result;

                // ExitCode is read inside the using block, before the Process object is disposed.
                return process.ExitCode;
            }
        }

        private static string ReadStream(object streamReader)
        {
            return ((StreamReader)streamReader).ReadToEnd();
        }
    }
}
