/*
 * Event data for an attachment export, holding a count and a staple id given by the caller.
 */
using System;

namespace DordeTor.Library.Events
{
	public class AttachmentExportEventArgs : EventArgs
	{
		public int Count { get; }

		public string StapleId { get; }

		public AttachmentExportEventArgs(int count, string stapleId)
		{
			Count = count;
			StapleId = stapleId;
		}
	}
}
