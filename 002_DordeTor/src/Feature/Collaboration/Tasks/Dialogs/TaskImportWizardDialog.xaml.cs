/*
 * Gives the task import wizard dialog its generic ViewForDialog base.
 */
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Ui.Dialogs;

namespace DordeTor.Feature.Collaboration.Tasks.Dialogs {
    public class TaskImportWizardDialogBase : ViewForDialog<TaskImportWizardDialogViewModel, TaskImportWizardDialog> {
    }
}
