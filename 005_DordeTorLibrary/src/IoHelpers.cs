/*
 * Static file-system helpers that wrap System.IO calls and mostly turn failures into a logged
 * message plus a bool, null or default result instead of an exception. Paths of 260 characters or
 * more get the extended-length prefix from GetLongFilePathIfNeeded before most calls. Move,
 * DeleteDirectory and SaveStreamToFileAsync let exceptions reach the caller, and SafeMoveOrDelete
 * catches only the move itself. SafeDeleteFile is the shared single-file delete, and
 * DeleteDirectory uses it for every file it finds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library
{
    public static class IoHelpers
    {
        /// <summary>
        /// Extension on a directory path that deletes the directory only when it holds no files and
        /// no subdirectories. A missing or unreadable directory is logged, not thrown.
        /// </summary>
        public static void SafeDeleteDirectoryIfEmpty(this string directory)
        {
            try
            {
                if (Directory.GetFiles(directory).Length == 0
                    && Directory.GetDirectories(directory).Length == 0)
                {
                    Directory.Delete(directory, false);
                }
            }
            catch (Exception e)
            {
                Logger.LogError($"Failed to delete directory {directory}", e);
            }
        }

		public const string LongPathSpecifier = @"\\?\";
		public static string GetLongFilePathIfNeeded(string file) 
		{
	        // The prefix is added once, only when the path has at least 260 characters. A
	        // 260-character path becomes 264 characters, a 259-character path is returned
	        // unchanged, and a path that already has the prefix is not prefixed again.
	        if (file.Length >= 260 && !file.StartsWith(LongPathSpecifier))
	        {
                file = LongPathSpecifier + file;
	        }

		    return file;
		}

        public static bool SafeDelete(this FileInfo file)
        {
            return SafeDeleteFile(file.FullName);
        }

        /// <summary>
        /// Any failure is logged as a warning and yields FileAttributes.None rather than an
        /// exception.
        /// </summary>
        public static FileAttributes SafeGetAttributes(string path)
        {
            try
            {
                return File.GetAttributes(GetLongFilePathIfNeeded(path));
            }
            catch (Exception e)
            {
                Logger.LogWarning("Failed to get file attributes for: " + path, e);
                return FileAttributes.None;
            }
		}
        
        /// <summary>
        /// Returns true only when the delete succeeded. Attributes are reset to Normal first so
        /// that a read-only file can still be deleted. On failure with the default flag, the file
        /// is tagged Offline and the original exception is not logged. With the flag false, the
        /// error is logged and nothing is tagged.
        /// </summary>
        public static bool SafeDeleteFile(string file, bool deleteFileOnAppLaunchIfFailed = true)
        {
            bool fileDeleted = false;
            try
            {
				file = GetLongFilePathIfNeeded(file);
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
                fileDeleted = true;
            }
            catch (Exception e)
            {
                // if deleting an sqlite file, then mark it as offline so it will be deleted on
                // app launch. (Later, in the app when the startup window appears, we will delete it.
                // sqlite does a lock on the file that doesn't get released for many seconds after
                // an sqlite object is disposed of.
                if (deleteFileOnAppLaunchIfFailed)
                {
                    try
                    {
                        File.SetAttributes(file, FileAttributes.Offline);
                    }
                    catch (Exception exception)
                    {
                        Logger.LogWarning($"Unable to set file attributes of file: {file}. File will never be deleted", exception);
                    }
                }
                else
                {
                    Logger.LogError("Failed to delete file " + file, e);
                }
            }

            return fileDeleted;
        }

        public static bool SafeMove(string source, string destination)
        {
            try
            {
                Move(source, destination);
                return true;
            }
            catch (Exception e)
            {
                Logger.LogError("Failed to move file " + source + " to " + destination, e);
				return false;
            }
        }

		/// <summary>
		/// Replaces any existing destination by deleting it first, then moves the file. Every
		/// failure, including that delete, is rethrown as an IOException that names both paths and
		/// keeps the original exception as its inner exception. SafeMove is the wrapper that logs
		/// the failure and returns false instead.
		/// </summary>
		public static void Move(string source, string destination) 
		{
            try 
            {
				// NOTE: Seen cases where File.Move does not want to automatically delete in some users situaion
                destination = GetLongFilePathIfNeeded(destination);
                if (File.Exists(destination)) 
                {
                    File.Delete(destination);
                }

				source = GetLongFilePathIfNeeded(source);
                File.Move(source, destination);
			}
            catch (Exception e) 
            {
                throw new IOException("Failed to move file " + source + " to " + destination, e);
            }
        }

        public static bool SafeCopy(string source, string destination)
        {
            try
            {
                if (File.Exists(destination))
                {
                    // The file exists so we need to delete it before trying to copy. File.Exists
                    // here will also count hidden files.
                    File.Delete(destination);
                }
                File.Copy(source, destination);
                return true;
            }
            catch (Exception e)
            {
                Logger.LogError("Failed to copy file " + source + " to " + destination, e);
                return false;
            }
        }

        /// <summary>
        /// A path that is not an existing file returns false. This includes a directory path,
        /// because File.Exists is false for directories.
        /// </summary>
        public static bool IsFileValidUpload(string path, int maxSize)
        {
            return File.Exists(path) && IsFileValidUpload(new FileInfo(path), maxSize);
        }

        /// <summary>
        /// Directories always pass. A file passes only when its length is strictly below maxSize:
        /// with maxSize 1000, a 999-byte file passes and a 1000-byte file fails. The cast requires
        /// every non-directory entry to be a FileInfo.
        /// </summary>
        public static bool IsFileValidUpload(FileSystemInfo fileInfo, int maxSize)
        {
            return fileInfo.Attributes.HasFlag(FileAttributes.Directory)
                || ((FileInfo)fileInfo).Length < maxSize;
        }
        
        public static bool SafeDeleteDirectory(string dir)
        {
            bool directoryDeleted = false;
            try
            {
                DeleteDirectory(dir);
                directoryDeleted = true;
            }
            catch (Exception e)
            {
                Logger.LogError("Failed to delete directory " + dir, e);
            }

            return directoryDeleted;
        }

        /// <summary>
        /// Returns null, not an empty array, when enumeration fails, so callers must check for
        /// null.
        /// </summary>
        public static string[] SafeGetDirectories(string dir)
        {
            string[] dirList = null;
            try
            {
                dirList = Directory.GetDirectories(dir);
            }
            catch (Exception e)
            {
                Logger.LogError("Failed to enum directories " + dir, e);
            }
            return dirList;
        }

        /// <summary>
        /// Every handled path ends with the source removed. When overwrite is false and the
        /// destination exists, the source is deleted and true is returned. Otherwise the move is
        /// tried, and a failed move deletes the source and returns false. Exceptions thrown by
        /// these deletes are not caught.
        /// </summary>
        public static bool SafeMoveOrDelete(string source, string destination, bool overwrite)
        {
            destination = GetLongFilePathIfNeeded(destination);

            if (!overwrite && File.Exists(destination))
            {
                // Simply delete the file in this case
                File.Delete(source);
                return true;
            }

            source = GetLongFilePathIfNeeded(source);

            try
            {
                File.Move(source, destination, overwrite);
            }
            catch (Exception)
            {
                File.Delete(source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Deletes depth-first. Files go first through SafeDeleteFile, which does not throw, then
        /// each subdirectory recursively, then the emptied directory itself through a non-recursive
        /// Directory.Delete. If any file remained, that final call throws and the exception
        /// propagates; SafeDeleteDirectory catches it and returns false.
        /// </summary>
        public static void DeleteDirectory(string targetDir)
        {
            targetDir = GetLongFilePathIfNeeded(targetDir);
            File.SetAttributes(targetDir, FileAttributes.Normal);

            string[] files = Directory.GetFiles(targetDir);
            string[] dirs = Directory.GetDirectories(targetDir);

            foreach (string file in files)
            {
                IoHelpers.SafeDeleteFile(file);
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            Directory.Delete(targetDir, false);
        }

        /// <summary>
        /// Copies an embedded resource of the executing assembly to fileName, replacing any
        /// existing file. Any failure is logged and returns false, including an unknown resource
        /// name, for which GetManifestResourceStream returns null.
        /// </summary>
        public static bool WriteResourceToFile(string resourceName, string fileName)
        {
            try
            {
                using (var resource = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
                {
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }

                    using (var file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        resource.CopyTo(file);
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogError($"Failed to copy resource file {resourceName} to {fileName}", e);
                return false;
            }
        }

        /// <summary>
        /// File.Create creates or truncates the target. Copying starts at the stream's current
        /// position, and the source stream stays open for the caller to dispose.
        /// </summary>
        public static async Task SaveStreamToFileAsync(Stream stream, string filePath)
        {
            using (var fileStream = File.Create(filePath))
            {
                await stream.CopyToAsync(fileStream);
            }
        }
    }
}
