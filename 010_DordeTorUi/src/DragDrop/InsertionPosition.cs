/*
 * Names the insertion positions: before, after or inside a target.
 */
namespace DordeTor.Ui.DragDrop
{
    public enum InsertionPosition
    {
        Before,
        After,
        Inside,
    }
}
