/*
 * Reasons a BIM candidate selection changed: a click, an interaction or an object selection.
 */
namespace DordeTor.Feature.Records.SheetView.Controls.Helpers
{
	public enum BimCandidateSelectionChangedReason
	{
		Click,
		Interaction,
		ObjectSelected,
	}
}
