/*
 * Backs a one-button dialog that exposes the project's stamp definitions, excluding the general
 * category, as a collection ordered by Position.
 */
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class EditStampDefinitionsDialogViewModel : DialogViewModelBase
    {
        public DerivedCollection<PunchDefinition> StampDefinitions { get; }

        public Project Project { get; }

        public EditStampDefinitionsDialogViewModel(Project project)
            : base(string.Empty)
        {
            Project = project;

            Title = Resources.EditStampTypes;

            StampDefinitions = Project.PunchDefinitionsWithoutGeneral.DeriveOrderByProperty(x => x.Position);

            ButtonMode = DialogButtonMode.OneButton;
            PrimaryButtonText = Resources.Done;
        }
    }
}
