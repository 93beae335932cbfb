/*
 * View event data for a Bim button on a sheet, adding only whether data exists.
 */
namespace DordeTor.Library.Events
{
	public class BimButtonViewEventArgs : BimSheetEventArgs
	{
		public bool HasData { get; }

		public BimButtonViewEventArgs(string projectUid, string sheetUid, bool hasData)
			: base(projectUid, sheetUid)
		{
			HasData = hasData;
		}
	}
}
