/*
 * Event data for an error from the Bim web view, holding the project uid and a status string.
 */
using System;

namespace DordeTor.Library.Events
{
	public class BimWebViewErrorEventArgs : EventArgs
	{
		public string ProjectUid { get; }
		public string Status { get; }

		public BimWebViewErrorEventArgs(string projectUid, string status)
		{
			ProjectUid = projectUid;
			Status = status;
		}
	}
}
