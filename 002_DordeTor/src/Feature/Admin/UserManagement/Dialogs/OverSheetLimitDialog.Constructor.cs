/*
 * Builds the over-sheet-limit dialog by loading its XAML, firing the trial-overage Shown event for
 * the team-management area, and creating the view model through the injected factory. Each
 * activation binds the view model's LogOut command to the dialog's secondary command. The
 * disposables passed to WhenActivated release that binding when the dialog deactivates.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Ui.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using SexyInject;

namespace DordeTor.Feature.Admin.UserManagement.Dialogs
{
    public partial class OverSheetLimitDialog : OverSheetLimitDialogBase, IDialog
    {
        /// <summary>
        /// Both parameters default to null but are dereferenced below without checks, so
        /// construction only works when both are supplied.
        /// </summary>
        public OverSheetLimitDialog(
            IApplication? application = null,
            Constructor<OverSheetLimitDialogViewModel>? overSheetLimitDialogViewModelFactory = null)
        {
            InitializeComponent();

            application!.Events.Dialogs.TrialOverageDialog.Shown.Fire(ApplicationArea.TeamManagement, new TrialOverageEventArgs(TrialOverageEventArea.Overage));

            // The factory receives a lambda that builds a parameterless view model and returns the
            // instance the dialog keeps.
            ViewModel = overSheetLimitDialogViewModelFactory!(_ => new OverSheetLimitDialogViewModel());

            this.WhenActivated(disposables =>
            {
                this.OneWayBind(ViewModel, vm => vm.LogOut, v => v.SecondaryCommand)
                    .AddTo(disposables);
            });
        }
    }
}
