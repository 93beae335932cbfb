/*
 * Base class that ties ProjectFileDontSyncDialog to ProjectFilesDontSyncDialogViewModel through
 * the generic ViewForDialog.
 */
using DordeTor.Ui.Dialogs;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents.Dialogs
{
    public class ProjectFileDontSyncDialogBase : ViewForDialog<ProjectFilesDontSyncDialogViewModel, ProjectFileDontSyncDialog>
    {
    }
}
