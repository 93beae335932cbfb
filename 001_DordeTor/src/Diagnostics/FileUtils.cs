using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DordeTor.Diagnostics
{
    /// <summary>
    /// Delete and temp-name helpers. Every path built here lives under the user's temp folder.
    /// </summary>
    public static class FileUtils
    {
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, MoveFileFlags dwFlags);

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

        /// <summary>
        /// Deletes the directory but slightly safer and quicker by taking a different approach.
        /// 1) First, the directory is moved to a temporary location so any process that might
        /// depend on the existence of the directory being deleted won't be able to see it.
        /// 2) Second, the newly renamed directory in the temporary location is deleted recursively.
        /// </summary>
        /// <param name="directory">Directory to safely delete.</param>
        /// <returns>Whether or not the safe delete was successful</returns>
        public static bool SafeDelete(this DirectoryInfo directory)
        {
            // A directory that does not exist counts as deleted, so the method returns true.
            var success = true;
            if (directory.Exists)
            {
                // Generate a uniqe name in the temp folder
                string newLocation;
                // Draw random names until one matches neither a file nor a directory, so the move
                // cannot land on existing data.
                do
                {
                    newLocation = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                } while (File.Exists(newLocation) || Directory.Exists(newLocation));

                // Move the directory to a temp location in preparation for deleting it
                try
                {
                    // Directory.Move only renames within one volume. If the directory sits on a
                    // different volume from the temp folder, or any file in it is locked, the move
                    // throws and the method returns false.
                    Directory.Move(directory.FullName, newLocation);

                    // Then, recursively delete the renamed directory
                    Directory.Delete(newLocation, true);
                }
                catch
                {
                    // Any failure gives false, even one during the recursive delete after the
                    // move. In that case part of the tree can be left behind in the temp folder.
                    success = false;
                }
            }
            return success;
        }

        /// <summary>
        /// Deletes the file but slightly safer and quicker by taking a different approach.
        /// 1) First, the file is moved to a temporary location so any process that might
        /// depend on the existence of the file being deleted won't be able to see it.
        /// 2) Second, the file in the temporary location is deleted.
        /// </summary>
        /// <param name="file">File to safely delete.</param>
        /// <param name="deleteFileOnRebootIfFailed">Able to delete the file on reboot if the first attempt failed (e.g. Security software lock).</param>
        /// <returns>Whether or not the safe delete was successful</returns>
        public static bool SafeDelete(this FileInfo file, bool deleteFileOnRebootIfFailed = false)
        {
            var success = true;
            // A null or missing file counts as deleted, so the method returns true.
            if (file != null && file.Exists)
            {
                // Generate a unique name in the temp folder
                string newLocation;
                // Draw random names until one matches neither a file nor a directory, so the move
                // does not overwrite anything.
                do
                {
                    newLocation = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                } while (File.Exists(newLocation) || Directory.Exists(newLocation));

                // Move the file to a temp location
                try
                {
                    File.Move(file.FullName, newLocation);

                    // Then, delete the file
                    File.Delete(newLocation);
                }
                catch
                {
                    if (deleteFileOnRebootIfFailed)
                    {
                        // A null destination with the delay flag asks Windows to remove the
                        // original path at the next reboot. The result is whether that request was
                        // registered, not whether the file is gone.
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

        /// <summary>
        /// Utility function to generate a unique temp file name in the TEMP directory,
        /// optionally with the given extension.
        /// </summary>
        public static string GenerateTempFileName(string extension = null)
        {
            var temp = Path.GetTempPath();
            string file;
            // The existence check runs on the full name, extension included, so the returned path
            // is unused at the time of the check.
            do
            {
                file = Path.GetRandomFileName();
                file = Path.Combine(temp, file);
                if (extension != null)
                {
                    // Pass the extension without a dot. GetRandomFileName already has an
                    // extension, so "zip" gives a name like "abcd1234.xyz.zip".
                    file = file + "." + extension;
                }
            } while (File.Exists(file) || Directory.Exists(file));
            return file;
        }

        /// <summary>
        /// Function to lower case the file extension of the given file name.
        /// </summary>
        public static string LowercaseExtension(string file)
        {
            // The extension includes its dot, so "Plan.PDF" becomes "Plan.pdf". A name with no
            // extension comes back unchanged.
            var extension = Path.GetExtension(file);
            var newExtension = extension.ToLowerInvariant();
            return file.Substring(0, file.Length - newExtension.Length) + newExtension;
        }
    }
}
