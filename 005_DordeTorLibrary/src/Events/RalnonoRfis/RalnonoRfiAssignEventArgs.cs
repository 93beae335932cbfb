/*
 * Mutable analytics args for an RFI assignment, recording the new and previous assignee types as
 * strings.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiAssignEventArgs : EventArgs
	{
		public string RfiUid { get; set; }
		public string NewAssigneeType { get; set; }
		public string PreviousAssigneeType { get; set; }
	}
}
