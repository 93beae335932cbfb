/*
 * Carries the point at which a double click happened.
 */
#region

using System;
using System.Windows;

#endregion

namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
	public class DoubleClickEventArgs : EventArgs
	{
		public DoubleClickEventArgs(Point at)
		{
			Location = at;
		}

		public Point Location { get; set; }
	}
}
