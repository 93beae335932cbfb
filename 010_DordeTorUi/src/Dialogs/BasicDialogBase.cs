/*
 * Names one closed generic dialog view base as a plain, non-generic class.
 */
using DordeTor.Utils.Dialogs;

namespace DordeTor.Ui.Dialogs
{
    /// <summary>
    /// Declares no members of its own.
    /// </summary>
    public class BasicDialogBase : ViewForDialog<DialogViewModelBase, BasicDialog>
    {
        
    }
}
