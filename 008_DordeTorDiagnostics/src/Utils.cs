/*
 * Static helpers that keep no state between calls: packing a directory into a zip and then
 * removing the directory, reading the executable's file version from each known application path,
 * checking whether the current Windows identity belongs to an administrator group, and running a
 * console program with a timeout while capturing its output. Failures surface differently per
 * helper: Zip returns false, the version lookup falls back to a placeholder text, and process
 * execution throws on timeout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;

namespace DordeTor.Diagnostics.DataCollectors
{
    public static class Utils
    {
        /// <summary>
        /// Returns false without writing anything when an existing file at zipPath cannot be
        /// removed, and false when the archive was written but the source directory could not be
        /// deleted; exceptions from creating the archive are not caught and reach the caller.
        /// </summary>
        public static bool Zip(DirectoryInfo source, string zipPath)
        {
            if (File.Exists(zipPath))
            {
                if (!FileUtils.SafeDelete(new FileInfo(zipPath), false))
                {
                    return false;
                }
            }

            // includeBaseDirectory is false, so entries are stored relative to source without the
            // folder's own name as a prefix.
            System.IO.Compression.ZipFile.CreateFromDirectory(source.FullName, zipPath,
                System.IO.Compression.CompressionLevel.Optimal, false);
            
            try
            {
                // Reached only after the archive was written, so the source contents are never
                // deleted without a copy in the zip.
                source.Delete(true);
            }
            catch
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Joins the versions of the executable found directly in each application path, e.g. two
        /// paths reporting 1.0 and 2.0 give "1.0 &amp; 2.0", and none found gives "N/A"; an
        /// exception partway through keeps the versions gathered so far.
        /// </summary>
        public static string GetDordeTorExeVersion()
        {
            string version = null;
            try
            {
                var paths = DordeTorPaths.GetAppPaths().ToArray();
                if (paths.Length != 0)
                {
                    foreach (var path in paths)
                    {
                        var exe = Directory.GetFiles(path, "DordeTor.exe", SearchOption.TopDirectoryOnly).FirstOrDefault();
                        if (!string.IsNullOrWhiteSpace(exe))
                        {
                            if (version != null)
                            {
                                version += " & ";
                            }
                            else
                            {
                                version = "";
                            }
                            version += FileVersionInfo.GetVersionInfo(exe).FileVersion;
                        }
                    }
                }
            }
            catch
            {
                // Ignore and don't collect the version.
            }
            return version ?? "N/A";
        }

        /// <summary>
        /// Returns true as soon as one group of the current token is the local Administrator
        /// account or the built-in Administrators group; groups that cannot be translated to a SID
        /// are skipped.
        /// </summary>
        public static bool IsUserAdmin()
        {
            // https://support.microsoft.com/en-us/help/243330/well-known-security-identifiers-in-windows-operating-systems
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            foreach (IdentityReference group in identity.Groups)
            {
                if (group.IsValidTargetType(typeof(SecurityIdentifier)))
                {
                    var sid = (SecurityIdentifier)group.Translate(typeof(SecurityIdentifier));
                    if (sid.IsWellKnown(WellKnownSidType.AccountAdministratorSid) || sid.IsWellKnown(WellKnownSidType.BuiltinAdministratorsSid))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static int ExecuteProcess(string fileName, string arguments)
        {
            // Discards both captured streams and returns only the exit code; a timeout still
            // throws.
            return ExecuteProcess(fileName, arguments, out _, out _);
        }
        
        public static int ExecuteProcess(string fileName, string arguments, out string standardOutput, out string standardError)
        {
            int timeoutMs = 20 * 1000; // 20 seconds, because testing showed like 6 seconds for reg to run. NETSH runs in milliseconds. WEVUTIL runs in weird time.

            int retVal;
            using (var process = new Process())
            {
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.FileName = fileName;
                process.StartInfo.Arguments = arguments;
                process.Start();
                
                // Both pipes are drained on their own tasks while the wait runs, so a child that
                // fills its output buffer cannot stall and hold the wait until the timeout.
                using (var runHandle = Task.Factory.StartNew(() => process.WaitForExit(timeoutMs)))
                using (var stdOut = Task.Factory.StartNew(ReadStream, process.StandardOutput))
                using (var stdErr = Task.Factory.StartNew(ReadStream, process.StandardError))
                {
                    // Result blocks until the process exits or 20 seconds pass; false means it is
                    // still running, so it is killed.
                    if (!runHandle.Result)
                    {
                        process.Kill();
                    }
                    // The readers finish once the pipes close, so the output is fully read before
                    // the outcome is decided.
                    Task.WaitAll(stdOut, stdErr);
                    if (!runHandle.Result)
                    {
                        // On timeout the captured output is dropped and the caller gets this
                        // exception instead of an exit code.
                        throw new TimeoutException("Timeout for process " + fileName + " " + arguments);
                    }
                    retVal = process.ExitCode;
                    standardOutput = stdOut.Result;
                    standardError = stdErr.Result;
                }
            }

            return retVal;
        }
        
        /// <summary>
        /// Takes object because it is passed as the state argument of Task.Factory.StartNew.
        /// </summary>
        private static string ReadStream(object streamReader)
        {
            return ((StreamReader) streamReader).ReadToEnd();
        }
    }
}
