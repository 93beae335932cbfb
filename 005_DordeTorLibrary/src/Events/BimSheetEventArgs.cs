/*
 * Base event data shared by the Bim sheet events, holding the project uid and the sheet uid.
 */
using System;

namespace DordeTor.Library.Events
{
	public class BimSheetEventArgs : EventArgs
	{
		public string ProjectUid { get; }

		public string SheetUid { get; }

		public BimSheetEventArgs(string projectUid, string sheetUid)
		{
			ProjectUid = projectUid;
			SheetUid = sheetUid;
		}
	}
}
