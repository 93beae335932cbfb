/*
 * Closes the generic ViewForDialog over the reference picker's view model and dialog types as a
 * plain base class.
 */
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Frameworks.ReferencePicker.Dialogs
{
    public class ReferencePickerDialogBase : ViewForDialog<ReferencePickerDialogViewModel, ReferencePickerDialog>
    {
    }
}
