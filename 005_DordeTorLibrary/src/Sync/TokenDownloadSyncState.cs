/*
 * Download sync state holding a completion flag and a string token.
 */
namespace DordeTor.Library.Sync
{
	public class TokenDownloadSyncState : ISyncDownloadState
	{
		public bool IsComplete { get; set; }
		public string Token { get; set; }
	}
}
