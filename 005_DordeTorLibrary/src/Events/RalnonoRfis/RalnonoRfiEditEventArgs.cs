/*
 * Args for an RFI edit. Both imported namespaces are in scope, so the aliases pin RfiUserRole to
 * the analytics library and RfiStatus to the foundation models, and ChangedAttribute names the
 * foundation type in full.
 */
using Autodesk.RALNONO.AnalyticsLib;
using System;
using DordeTor.Foundation.Models;
using RfiUserRole = Autodesk.RALNONO.AnalyticsLib.RfiUserRole;
using RfiStatus = DordeTor.Foundation.Models.RfiStatus;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiEditEventArgs : EventArgs
	{
		public string RfiUid { get; set; }
		public DordeTor.Foundation.Models.RfiAttribute ChangedAttribute { get; set; }
		public RfiUserRole ChangedBy { get; set; }
		public RfiStatus Status { get; set; }
		public bool ErrorMessageShown { get; set; }
	}
}
