/*
 * Analytics args for loading the RFI list: the navigation source and the user's role.
 */
using System;

using Autodesk.RALNONO.AnalyticsLib;

namespace DordeTor.Library.Events.RalnonoRfis
{
	public class RalnonoRfiListLoadEventArgs : EventArgs
	{
		public NavigationSource NavigationSource { get; set; }
		public RfiUserRole UserRole { get; set; }
	}
}
