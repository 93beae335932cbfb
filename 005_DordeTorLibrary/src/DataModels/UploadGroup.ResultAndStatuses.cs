/*
 * Holds an upload group's outcome with its rejected files, and tells which group statuses still
 * count as being worked on.
 */
using System.Linq;
using DordeTor.Library.Analytics;
using DordeTor.Library.Events;

namespace DordeTor.Library.DataModels {
	public class UploadGroupResult {
		public UploadGroup UploadGroup { get; set; }
		public InvalidItem<System.IO.FileInfo, FileUploadErrorReason>[] InvalidFiles { get; set; }
		/// <summary>
		/// False when InvalidFiles is null or empty; true only when at least one file was rejected.
		/// </summary>
		public bool HasFailures => InvalidFiles?.Any() == true;
	}

	public static class UploadGroupStatuses {
		/// <summary>
		/// Uploaded counts as still processing here; any status not listed returns false.
		/// </summary>
		public static bool IsEffectivelyProcessing(this UploadGroupStatus status) =>
			status switch {
				UploadGroupStatus.Processing or UploadGroupStatus.Uploaded or UploadGroupStatus.InProgress or UploadGroupStatus.Reprocessing => true,
				_ => false
			};
	}
}
