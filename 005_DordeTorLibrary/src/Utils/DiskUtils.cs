/*
 * Reports whether the drive holding Configuration.RootDataDirectory has less than 1024 MB free, by
 * matching its root against the system drive list and converting free bytes to whole megabytes.
 */
using System;
using System.IO;
using System.Linq;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils
{
	public static class DiskUtils
	{
		public const long NotEnoughSpaceInMb = 1024;

		private static long DriveSizeAvailable()
		{
			try
			{
				var rootPath = Path.GetPathRoot(Configuration.RootDataDirectory).SanatizePathToUriCompatableString();
				// First throws InvalidOperationException when no drive root matches, which the
				// catch below handles.
				var drive = DriveInfo.GetDrives().First(d => d.RootDirectory.Name == rootPath);
				return drive.AvailableFreeSpace;
			}
			catch (InvalidOperationException ex)
			{
				Logger.LogWarning("Unable to retrieve hard drive info", ex);
				// default to returning a value that is barely acceptable
				return NotEnoughSpaceInMb + 1;
			}
		}

		private static long MegaBytesAvailable()
		{
			return BytesToMB(DriveSizeAvailable());
		}

		private static long BytesToMB(long bytes)
		{
			// Integer division by 1024 twice truncates, e.g. 1,073,741,823 bytes gives 1023 MB.
			return bytes / NotEnoughSpaceInMb / NotEnoughSpaceInMb;
		}

		public static bool CheckUserRunningOutOfDiskSpace() => MegaBytesAvailable() < NotEnoughSpaceInMb;
	}
}
