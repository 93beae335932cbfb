/*
 * RFI list sort args: the analytics library's RfiAttribute, the sort order and a changed-attribute
 * value.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiListSortEventArgs : EventArgs
	{
		public RfiAttribute Attribute { get; set; }
		public SortOrder SortOrder { get; set; }
		public RfiChangedAtribute RfiChangedAtribute { get; set; }
	}
}
