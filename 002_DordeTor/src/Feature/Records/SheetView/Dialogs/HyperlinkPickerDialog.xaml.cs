/*
 * Fixes ViewForDialog's type arguments to HyperlinkPickerDialogViewModel and HyperlinkPickerDialog
 * in a non-generic class that other classes can derive from.
 */
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Records.SheetView.Dialogs
{
    public class HyperlinkPickerDialogBase : ViewForDialog<HyperlinkPickerDialogViewModel, HyperlinkPickerDialog>
    {
    }
}
