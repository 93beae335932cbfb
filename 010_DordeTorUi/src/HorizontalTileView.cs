using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui
{
    /// <summary>
    /// Represents a list formatting that looks similar to a tile formatting however, you can only see one tile at a time.
    /// </summary>
    public class HorizontalTileView : ListView
    {
        static HorizontalTileView(){
            DefaultStyleKeyProperty.OverrideMetadata(typeof(HorizontalTileView), new FrameworkPropertyMetadata(typeof(HorizontalTileView)));
    }

        /// <summary>
        /// Marking the event handled stops SelectionChanged from bubbling to parent Selectors,
        /// which would otherwise also react to this list's selection.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            e.Handled = true;

            base.OnSelectionChanged(e);
        }
    }
}
