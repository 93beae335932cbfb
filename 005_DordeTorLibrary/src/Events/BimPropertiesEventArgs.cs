/*
 * Sheet-scoped event data for a Bim properties interaction, holding the item name and an
 * interaction source.
 */
namespace DordeTor.Library.Events
{
	public class BimPropertiesEventArgs : BimSheetEventArgs
	{
		public BimInteractionSource Source { get; }

		public string ItemName { get; }

		public BimPropertiesEventArgs(string projectUid, string sheetUid, string itemName)
			: base(projectUid, sheetUid)
		{
			ItemName = itemName;
		}
	}
}
