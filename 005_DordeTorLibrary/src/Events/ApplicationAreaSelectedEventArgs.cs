/*
 * Event data recording which application area was selected and the navigation source that led
 * there.
 */
using System;

namespace DordeTor.Library.Events
{
	public class ApplicationAreaSelectedEventArgs : EventArgs
	{
		public ApplicationArea Area { get; }

		public NavigationSource Source { get; }

		public ApplicationAreaSelectedEventArgs(ApplicationArea area, NavigationSource source)
		{
			Area = area;
			Source = source;
		}
	}
}
