/*
 * The selection state passed to SelectedChanged. Selected is 0, the default.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum SelectionState
    {
        Selected,
        NotSelected
    }
}
