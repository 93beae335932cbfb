/*
 * Mutable analytics args for a reference added to an RFI, including the IsNew flag and the
 * reference type.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiAddReferenceEventArgs : EventArgs
	{
		public string RfiUid { get; set; }
		public string ReferenceId { get; set; }
		public bool IsNew { get; set; }

		public RfiReferenceType RfiReferenceType { get; set; }
	}
}
