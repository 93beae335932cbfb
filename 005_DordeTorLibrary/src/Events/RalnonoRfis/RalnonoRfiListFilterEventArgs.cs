/*
 * RFI list filter args, where RfiAttribute resolves to the analytics library type.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiListFilterEventArgs : EventArgs
	{
		public RfiAttribute Attribute { get; set; }
	}
}
