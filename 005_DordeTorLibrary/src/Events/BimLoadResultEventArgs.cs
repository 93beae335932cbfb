/*
 * Sheet-scoped event data carrying a TimeSpan delta for a Bim load.
 */
using System;

namespace DordeTor.Library.Events
{
	public class BimLoadResultEventArgs : BimSheetEventArgs
	{
		public TimeSpan Delta { get; }

		public BimLoadResultEventArgs(string projectUid, string sheetUid, TimeSpan delta)
			: base(projectUid, sheetUid)
		{
			Delta = delta;
		}
	}
}
