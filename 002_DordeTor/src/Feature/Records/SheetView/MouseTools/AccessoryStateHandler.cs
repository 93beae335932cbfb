/*
 * Callback that receives an AccessoryState; IMouseToolAV1.Initialize takes one.
 */
namespace DordeTor.Feature.Records.SheetView.MouseTools
{
	public delegate void AccessoryStateHandler(AccessoryState state);
}
