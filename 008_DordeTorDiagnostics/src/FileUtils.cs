using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DordeTor.Diagnostics
{
    public static class FileUtils
    {
        /// <summary>
        /// Returns true when the directory does not exist; false means it still exists at the
        /// original path or was left partly deleted in the temp folder.
        /// </summary>
        public static bool SafeDelete(this DirectoryInfo directory)
        {
            var success = true;

            if (directory.Exists)
            {
                string temporaryPath;

                // Retries until a temp path is neither a file nor a directory; the check and the
                // later Move are not atomic.
                do
                {
                    // Create a randomly-named transient directory to prevent naming collisions
                    temporaryPath =
                        Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                } while (File.Exists(temporaryPath) ||
                         Directory.Exists(temporaryPath));

                try
                {
                    // Move the directory to a transient location as a proxy locked file detection
                    // if the directory cannot be moved (or its parent moved if it is a
                    // subdirectory) then it has open child directories or files and will not be
                    // deleted by us
                    Directory.Move(directory.FullName, temporaryPath);
                    // If the recursive delete fails after the move, the directory stays under the
                    // temp path and the method returns false.
                    Directory.Delete(temporaryPath, true);
                }
                catch
                {
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// A null or missing file counts as success.
        /// </summary>
        public static bool SafeDelete(this FileInfo file, bool deleteFileOnRebootIfFailed = false)
        {
            bool success = true;
            if (file != null && file.Exists)
            {
                string temporaryPath;

                do
                {
                    // Create a randomly-named transient directory to prevent naming collisions
                    temporaryPath =
                        Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                } while (File.Exists(temporaryPath) ||
                         Directory.Exists(temporaryPath));

                try
                {
                    // Move the file to a transient location as a proxy locked file detection
                    // if the file cannot be moved then it is open in another process and will
                    // not be deleted by us
                    File.Move(file.FullName, temporaryPath);
                    File.Delete(temporaryPath);
                }
                catch
                {
                    if (deleteFileOnRebootIfFailed)
                    {
                        // A null destination with the delay flag asks Windows to delete the file
                        // at next reboot; success here only means the request was registered.
                        success = MoveFileEx(file.FullName, null, MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
                    }
                    else
                    {
                        success = false;
                    }
                }
            }
            return success;
        }

        [Flags]
        enum MoveFileFlags
        {
            MOVEFILE_REPLACE_EXISTING = 0x00000001,
            MOVEFILE_COPY_ALLOWED = 0x00000002,
            MOVEFILE_DELAY_UNTIL_REBOOT = 0x00000004,
            MOVEFILE_WRITE_THROUGH = 0x00000008,
            MOVEFILE_CREATE_HARDLINK = 0x00000010,
            MOVEFILE_FAIL_IF_NOT_TRACKABLE = 0x00000020
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, MoveFileFlags dwFlags);

        /// <summary>
        /// Loops until an unused name appears; the name is only checked, never created, so another
        /// process could claim it before use.
        /// </summary>
        public static string GenerateTempFileName(string extension = null)
        {
            do
            {
                var temporaryPath = Path.GetTempPath();
                var temporaryFileName = Path.GetRandomFileName();
                var temporaryFullPath = Path.Combine(temporaryPath, temporaryFileName);
                // The extension is given without a leading dot; "log" yields a name ending in
                // ".log".
                if (extension != null)
                    temporaryFullPath = $"{temporaryFullPath}.{extension}";
                // generate new file name if the filename already exists
                if (!File.Exists(temporaryFullPath) && !Directory.Exists(temporaryFullPath))
                    return temporaryFullPath;
            } while (true);
        }
        
        /// <summary>
        /// Normalize the extension for a file path to be all lowercase.
        ///
        /// Note: This is a functional method and does NOT modify the current file on disk. Use
        /// File.Move with the normalized name to make changes.
        /// </summary>
        /// <param name="file">The file path to normalize.</param>
        /// <returns>The normalized file path.</returns>
        public static string LowercaseExtension(string file)
        {
            // For "A\b.TXT" the extension ".TXT" is replaced by ".txt"; a path without an
            // extension comes back unchanged.
            string originalExtension = Path.GetExtension(file);
            string normalizedExtension = originalExtension.ToLowerInvariant();
            return file.Substring(0, file.Length - normalizedExtension.Length) + normalizedExtension;
        }
    }
}
