/*
 * Gives the trial-ended dialog a non-generic base pairing its view model and view.
 */
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    public class DordeTorTrialEndedDialogBase : ViewForDialog<DordeTorTrialEndedDialogViewModel, DordeTorTrialEndedDialog>
    {}
}
