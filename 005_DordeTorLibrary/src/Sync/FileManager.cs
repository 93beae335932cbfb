/*
 * Prepares and cleans the program's local folders and provides file helpers used around sync.
 * Initialize is meant for startup: it creates the temp, what's-new and browser-cache folders,
 * deletes entries flagged Offline under the root data folder, and removes empty pending
 * subfolders. It then empties the temp folder and deletes log files idle for over five days. The
 * other methods pick unused random paths in the temp or pending folders, move a folder aside and
 * delete it in the background, write a Zone.Identifier stream, download a URL to a file, and
 * lowercase a path's extension.
 */
using DordeTor.Library.Exceptions;
using DordeTor.Utils.Loggers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Linq;
using System.Threading.Tasks;

namespace DordeTor.Library.Sync
{
    public static class FileManager
    {
        public static void Initialize()
        {
            var temporaryDirectory = Configuration.TempDirectory;
            if (!Directory.Exists(temporaryDirectory))
            {
                Directory.CreateDirectory(temporaryDirectory);
            }

            if (!Directory.Exists(Configuration.WhatsNewGifDirectory))
            {
                Directory.CreateDirectory(Configuration.WhatsNewGifDirectory);
            }

            if (!Directory.Exists(Configuration.ChromiumCachePath))
            {
                Directory.CreateDirectory(Configuration.ChromiumCachePath);
            }

            try
            {
                // Walks every file and folder under the root data folder recursively and keeps
                // only those whose attributes include Offline.
                var offlineFiles =
                    from file
                    in Directory.EnumerateFileSystemEntries(Configuration.RootDataDirectory, "*.*", SearchOption.AllDirectories)
                    where IoHelpers.SafeGetAttributes(file).HasFlag(FileAttributes.Offline)
                    select new FileInfo(file);
                foreach (var offlineFile in offlineFiles)
                {
                    IoHelpers.SafeDelete(offlineFile);
                }
            }
            catch (Exception e)
            {
                e.ReportAsError("Error deleting files: " + e.Message);
            }

            // Only direct subfolders of the pending folder are checked, and each is removed only
            // if empty; files there are left alone.
            if (Directory.Exists(Configuration.GetPendingFolder()))
            {
                var directories = Directory.EnumerateDirectories(Configuration.GetPendingFolder(), "*.*", SearchOption.TopDirectoryOnly);
                foreach (var directory in directories)
                {
                    IoHelpers.SafeDeleteDirectoryIfEmpty(directory);
                }
            }

            Directory.CreateDirectory(Configuration.LogDirectory);
            var logFiles = Directory.GetFiles(Configuration.LogDirectory, "*" + Configuration.LogFileExtension);
            var now = DateTime.Now;
            var oldLogFiles = new List<string>();
            foreach (string file in logFiles)
            {
                var fileInfo = new FileInfo(file);
                // Both times are local. A log last written 6 days ago gives 6 > 5.0 and is
                // deleted, while one exactly 5 days old is kept.
                if ((now - fileInfo.LastWriteTime).TotalDays > 5.0)
                {
                    oldLogFiles.Add(file);
                }
            }

            // Everything inside the temp folder goes, including subfolders and files, along with
            // the old logs; the temp folder itself stays. This runs synchronously before
            // Initialize returns.
            var filesToDelete = Directory.GetDirectories(temporaryDirectory).Concat(Directory.GetFiles(temporaryDirectory)).Concat(oldLogFiles).ToArray();

            DeleteAll(filesToDelete);
        }

        public static void MoveToTempDirectoryThenDeleteInBackground(string directory)
        {
            if (!Directory.Exists(directory))
            {
                // Nothing to do
                return;
            }

            var temporaryDirectory = Configuration.TempDirectory;
            Directory.CreateDirectory(temporaryDirectory);
            // The random temp path is used as the destination folder name for the move.
            var tempFile = GenerateTempFileName();

            try
            {
                // Move the directory synchronously so that the directory that we
                // want to create later at this path will be unlocked when it
                // returns.
                Directory.Move(directory, tempFile);

                // The deletion task is not awaited, so the method returns once the move is done,
                // and errors inside the task do not reach the caller.
                Task.Run(() => DeleteAll(tempFile));
            }
            catch (IOException e)
            {
                Logger.LogInfo("Unable to delete " + directory + ": " + e.Message);
            }
        }

        public static string GenerateTempFileName(string? extension = null)
        {
            return GenerateFileName(Configuration.TempDirectory, extension);
        }

        public static string GeneratePendingFileName(string? directory = null, string? extension = null)
        {
            // A null directory leaves the pending folder itself as the target, since it is combined
            // as an empty path.
            return GenerateFileName(Path.Combine(Configuration.GetPendingFolder(), directory ?? string.Empty), extension);
        }

        /// <summary>
        /// Loops until a random name, with the optional extension appended after a dot, matches
        /// neither an existing file nor an existing folder. The check does not create anything at
        /// that path.
        /// </summary>
        private static string GenerateFileName(string directory, string? extension)
        {
            while (true)
            {
                var fileName = Path.GetRandomFileName();
                fileName = Path.Combine(directory, fileName);
                if (extension != null)
                {
                    fileName = fileName + "." + extension;
                }

                if (!File.Exists(fileName) && !Directory.Exists(fileName))
                {
                    return fileName;
                }
            }
        }

        public static bool SetFileToInternetZone(string path)
        {
            var result = false;
            // On other file systems nothing is written and false is returned.
            if (Configuration.FileFormatIsNTFS)
            {
                try
                {
                    var stream = Trinet.Core.IO.Ntfs.FileSystem.GetAlternateDataStream(new FileInfo(path), "Zone.Identifier");

                    using (var fileStream = stream.OpenWrite())
                    using (var writer = new StreamWriter(fileStream))
                    {
                        writer.WriteLine("[ZoneTransfer]");
                        writer.WriteLine("ZoneId=3"); // Download internet content
                    }

                    // Reached only after the writer has been disposed, so true means the stream
                    // write finished.
                    result = true;
                }
                catch (Exception e)
                {
                    Logger.LogError("Failed to set file zone to 'internet'\nFile: " + path, e);
                }
            }

            return result;
        }

        /// <summary>
        /// The Directory attribute of each path decides between the folder delete and the file
        /// delete.
        /// </summary>
        private static void DeleteAll(params string[] files)
        {
            foreach (var path in files)
            {
                var fileOrDirectory = File.GetAttributes(path);
                if (fileOrDirectory.HasFlag(FileAttributes.Directory))
                {
                    IoHelpers.SafeDeleteDirectory(path);
                }
                else
                {
                    IoHelpers.SafeDeleteFile(path, true);
                }
            }
        }

        public static async Task DownloadFileAsync(string url, string downloadLocation)
        {
            using var client = new HttpClient();

            using var response = await client.GetStreamAsync(url);

            // FileMode.Create replaces any existing file at the download location.
            using var output = new FileStream(downloadLocation, FileMode.Create);
            await response.CopyToAsync(output);
            response.Close();
            output.Close();
        }

        public static String LowercaseExtension(String file)
        {
            var directory = Path.GetDirectoryName(file);
            // Only the extension changes case, e.g. "C:\a\Photo.JPG" gives "C:\a\Photo.jpg". A
            // bare name such as "Photo.JPG" comes back without a folder. Nothing is renamed on
            // disk.
            var newFile = Path.GetFileNameWithoutExtension(file) + Path.GetExtension(file).ToLower();
            if (!string.IsNullOrEmpty(directory))
            {
                newFile = Path.Combine(directory, newFile);
            }

            return newFile;
        }
    }
}
