/*
 * Sets up a one-button information dialog titled with the project files label, whose text is the
 * localized explanation with its newlines converted for display.
 */
using DordeTor.Localization;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Records.Documents {
    using Resources = DordeTor.Localization.Resources;
    public class ProjectFilesDontSyncDialogViewModel : DialogViewModelBase {
        public string Text => Resources.ProjectFilesDontSyncDialogText.ConvertNewLinesForUI();

        public ProjectFilesDontSyncDialogViewModel() : base("") {
            Title = Resources.ProjectFiles;
            ButtonMode = DialogButtonMode.OneButton;
            PrimaryButtonText = Resources.OK;
        }
    }
}
