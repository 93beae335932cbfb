/*
 * Tracks a list box's highlighted index, computes the next and previous indexes, and sets the
 * index with an optional reset flag.
 */
namespace DordeTor.Ui.Utils
{
    public interface IHighlightableListBox
    {
        int HighlightedIndex { get; set; }


        int GetNextItemIndex(int currentIndex);
        int GetPreviousItemIndex(int currentIndex);

        void SetHighlightedIndex(int newIndex, bool isReset = false);
    }
}
