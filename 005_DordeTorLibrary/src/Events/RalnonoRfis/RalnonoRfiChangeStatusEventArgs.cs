/*
 * Args for an RFI status change. The workflow type and IsRevision are nullable and stay null
 * unless a caller sets them.
 */
using DordeTor.Foundation.Models;
using System;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiChangeStatusEventArgs : EventArgs
	{
		public string RfiUid { get; set; }
		public RfiStatus NewStatus { get; set; }
		public RfiStatus PreviousStatus { get; set; }
		public RfiWorkflowType? workFlowType { get; set; }
		public bool ChangedAssignee { get; set; }
		public bool? IsRevision { get; set; }
	}
}
