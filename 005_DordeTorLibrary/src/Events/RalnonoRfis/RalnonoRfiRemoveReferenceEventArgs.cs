/*
 * Analytics args for a reference removed from an RFI, naming the RFI, the reference and its type.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiRemoveReferenceEventArgs : EventArgs
	{
		public string RfiUid { get; set; }
		public string ReferenceId { get; set; }

		public RfiReferenceType RfiReferenceType { get; set; }
	}
}
