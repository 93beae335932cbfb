/*
 * Lets an element hold a settable reference to its parent ListViewItem.
 */
using System.Windows.Controls;

namespace DordeTor.Ui
{
    public interface IListViewItemChild
    {
        ListViewItem ParentListViewItem { get; set; }
    }
}
