/*
 * Analytics args for an RFI list search, holding only the navigation source.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiListSearchEventArgs : EventArgs
	{
		public NavigationSource NavigationSource { get; set; }
	}
}
