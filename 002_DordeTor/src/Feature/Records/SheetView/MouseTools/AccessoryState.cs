/*
 * Accessory states: disabled, open the selected annotation in the side bar, or auto.
 */
namespace DordeTor.Feature.Records.SheetView.MouseTools
{
	public enum AccessoryState
	{
		Disabled,
		OpenSelectedAnnotationInSideBar,
		Auto,
	}
}
