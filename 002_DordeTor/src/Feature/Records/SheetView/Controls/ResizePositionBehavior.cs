/*
 * Two resize position behaviors: TopLeft is 0 and Center is 1.
 */
namespace DordeTor.Feature.Records.SheetView.Controls
{
	public enum ResizePositionBehavior
	{
		TopLeft,
		Center
	}
}
