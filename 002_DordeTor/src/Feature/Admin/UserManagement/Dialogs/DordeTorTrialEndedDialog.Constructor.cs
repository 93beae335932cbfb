/*
 * Builds the trial-ended lockout dialog. It raises the trial-overage shown event, creates the view
 * model through the injected factory, and connects three controls to commands.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using SexyInject;
using System.Windows;
using static DordeTor.Utils.ReactiveCommandEx;

namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    public partial class DordeTorTrialEndedDialog : DordeTorTrialEndedDialogBase
    {
        public DordeTorTrialEndedDialog(IApplication application = null, Constructor<DordeTorTrialEndedDialogViewModel> trialEndedDialogViewModelFactory = null)
        {
            this.InitializeComponent();

            // The shown event fires during construction, before the view model exists, with
            // Lockout as the area.
            application.Events.Dialogs.TrialOverageDialog.Shown.Fire(default(ApplicationArea), new TrialOverageEventArgs(TrialOverageEventArea.Lockout));
            
            // The factory gets a lambda that constructs the view model with all four arguments
            // null.
            ViewModel = trialEndedDialogViewModelFactory.Invoke(_ => new DordeTorTrialEndedDialogViewModel(null, null, null, null));

            // Logging out is a local task-based command that calls the application's Logout, not a
            // view-model command.
            var logOutCommand = CreateFromTask(() => application.Logout());
            upgradeNow.Command = ViewModel.UpgradeNow;
            emailHyperlink.Command = ViewModel.Email;
            logOutHyperlink.Command = logOutCommand;
        }
    }
}
