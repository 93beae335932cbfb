/*
 * Mutable args describing a created RFI. The impacts, priority and workflow are nullable and stay
 * null when unset, and the category and discipline lists stay null unless assigned, so readers
 * should check them.
 */
using DordeTor.Foundation.Models;
using System.Collections.Generic;
using System;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiCreateEventArgs : EventArgs
	{
		public string RfiUid { get; set; }
		public NavigationSource NavigationSource { get; set; }
		public RfiWorkflowType? Workflow { get; set; }
		public RfiStatus Status { get; set; }
		public RfiCostImpact? CostImpact { get; set; }
		public RfiScheduleImpact? ScheduleImpact { get; set; }
		public RfiPriority? Priority { get; set; }
		public List<RfiCategory> Category { get; set; }
		public List<RfiDiscipline> Discipline { get; set; }
		public string Reference { get; set; }
	}
}
