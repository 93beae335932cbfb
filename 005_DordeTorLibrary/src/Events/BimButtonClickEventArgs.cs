/*
 * Click event data for a Bim button on a sheet. The base keeps the project and sheet uids, and
 * this type adds whether data exists and the Bim mode visibility.
 */
namespace DordeTor.Library.Events
{
	public class BimButtonClickEventArgs : BimSheetEventArgs
	{
		public bool HasData { get; }

		public BimModeVisibility Visibility { get; }

		public BimButtonClickEventArgs(string projectUid,
		                               string sheetUid,
		                               bool hasData,
		                               BimModeVisibility visibility)
			: base(projectUid, sheetUid)
		{
			HasData = hasData;
			Visibility = visibility;
		}
	}
}
