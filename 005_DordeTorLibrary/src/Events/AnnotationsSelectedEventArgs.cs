/*
 * Immutable event data recording how many annotations were selected and which analytics selection
 * source made the selection.
 */
using System;
using DordeTor.Library.Analytics;

namespace DordeTor.Library.Events
{
	public class AnnotationsSelectedEventArgs : EventArgs
	{
		public int SelectionCount { get; }

		public SelectionSource SelectionSource { get; }


		public AnnotationsSelectedEventArgs(int selectionCount, SelectionSource selectionSource)
		{
			SelectionCount = selectionCount;
			SelectionSource = selectionSource;
		}
	}
}
