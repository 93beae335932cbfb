/*
 * Describes a dialog host that exposes a Grid as its Panel.
 */
using System.Windows.Controls;

namespace DordeTor.Ui.Dialogs
{
    public interface IDialogContainer
    {
        Grid Panel { get; }
    }
}
