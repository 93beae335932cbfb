/*
 * Copies files into fresh GUID-named subfolders of the configured pending folder, so copies with
 * the same file name never collide. The copy itself goes through IoHelpers.SafeCopy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using DordeTor.Library.Sync;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library
{
    public static class LibraryIoHelpers
    {
        private static string GetTempPendingDirectory()
        {
            var pendingDir = Configuration.GetPendingFolder();
            Directory.CreateDirectory(pendingDir);
            var tempPendingSubDir = Path.Combine(pendingDir, Guid.NewGuid().ToString());
            Directory.CreateDirectory(tempPendingSubDir);
            return tempPendingSubDir;
        }

        /// <summary>
        /// When SafeCopy fails, the out path still holds the intended destination while false is
        /// returned. Only an exception sets it to an empty string.
        /// </summary>
        public static bool TryCopyFileToPending(string sourceFilePath, out string pendingFilePath)
        {
            try
            {
                var pendingDirPath = GetTempPendingDirectory();
                pendingFilePath = Path.Combine(pendingDirPath, Path.GetFileName(sourceFilePath));
                
                return IoHelpers.SafeCopy(sourceFilePath, pendingFilePath);
            }
            catch (Exception e)
            {
                pendingFilePath = "";
                Logger.LogError($"Exception occured while trying to copy file to pending directory", e);
                return false;            
            }
        }

		public static string[] CopyFilesToPending(params string[] files) 
		{
			var pendingFiles = new List<string>();
			foreach (string curFile in files)
			{
                var pendingDirPath = GetTempPendingDirectory();
				// The file name is the text after the last backslash; with no backslash,
				// LastIndexOf gives -1 and the whole string is used. Failed copies are skipped, so
				// the result can be shorter than the input.
				string destFile = Path.Combine(pendingDirPath, curFile.Substring(curFile.LastIndexOf("\\", StringComparison.Ordinal) + 1));
				if (IoHelpers.SafeCopy(curFile, destFile)) 
				{
					pendingFiles.Add(destFile);
				}
			}

			return pendingFiles.ToArray();
		}
    }
}
