/*
 * Sheet-scoped event data for a go-to-3D action, adding the source of the action plus the item
 * name and category involved.
 */
namespace DordeTor.Library.Events
{
	public class BimGoto3dEventArgs : BimSheetEventArgs
	{
		public BimGoto3dSource Source { get; }

		public string ItemName { get; }

		public string Category { get; }

		public BimGoto3dEventArgs(string projectUid, string sheetUid, BimGoto3dSource source, string itemName, string category)
			: base(projectUid, sheetUid)
		{
			Source = source;
			ItemName = itemName;
			Category = category;
		}
	}
}
