/*
 * Standard event signature carrying a sender and DropCompleteEventArgs.
 */
namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
	public delegate void DropCompleteEventHandler(object sender, DropCompleteEventArgs args);
}
