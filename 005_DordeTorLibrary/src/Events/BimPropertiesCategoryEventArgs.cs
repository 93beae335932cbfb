/*
 * Extends the Bim properties event data for a sheet item with the category name involved.
 */
namespace DordeTor.Library.Events
{
	public class BimPropertiesCategoryEventArgs : BimPropertiesEventArgs
	{
		public string Category { get; }

		public BimPropertiesCategoryEventArgs(string projectUid, string sheetUid, string itemName, string category)
			: base(projectUid, sheetUid, itemName)
		{
			Category = category;
		}
	}
}
