/*
 * Declares the non-generic base class that ties PgFormValueDialog to PgFormValueDialogViewModel
 * through ViewForDialog.
 */
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Ui.Dialogs;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Collaboration.FieldReports.Dialogs
{
    public class PgFormValueDialogBase : ViewForDialog<PgFormValueDialogViewModel, PgFormValueDialog>
    {
    }
}
