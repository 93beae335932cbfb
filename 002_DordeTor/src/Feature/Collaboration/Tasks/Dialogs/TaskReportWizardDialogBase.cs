/*
 * Closes ViewForDialog's generic arguments over the task report wizard view model and dialog,
 * adding no members of its own.
 */
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Ui.Dialogs;
using ReactiveUI;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs
{
    public class TaskReportWizardDialogBase: ViewForDialog<TaskReportWizardDialogViewModel, TaskReportWizardDialog>
    {
    }
}
