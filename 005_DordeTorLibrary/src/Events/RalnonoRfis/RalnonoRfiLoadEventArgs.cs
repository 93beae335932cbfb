/*
 * Args for loading one RFI, with assignee and variant. The alias fixes Status to the foundation
 * models' RfiStatus.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using RfiStatus = DordeTor.Foundation.Models.RfiStatus;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiLoadEventArgs : EventArgs
	{
		public string RfiUid { get; set; }
		public NavigationSource NavigationSource { get; set; }
		public RfiStatus Status { get; set; }
		public string Assignee { get; set; }
		public RfiVariant Variant { get; set; }
	}
}
