/*
 * Event data for a created attachment export, holding a count and the file-type array as passed.
 */
using System;

namespace DordeTor.Library.Events
{
	public class AttachmentExportCreatedEventArgs : EventArgs
	{
		public int Count { get; }

		public string[] FileTypes { get; }

		public AttachmentExportCreatedEventArgs(int count, string[] fileTypes)
		{
			Count = count;
			FileTypes = fileTypes;
		}
	}
}
