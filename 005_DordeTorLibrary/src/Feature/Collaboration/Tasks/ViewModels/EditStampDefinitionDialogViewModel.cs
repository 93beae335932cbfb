/*
 * Backs a dialog that either creates a new stamp (punch) definition in a project or renames an
 * existing one. The constructor fills the fields from the existing definition, if given, and fires
 * a shown event. It then wires reactive validation: every change to the abbreviation or name
 * rechecks both against the project's other definitions, and those flags decide whether the save
 * command is enabled. Saving trims the inputs and checks permission. In one Project.Edit
 * transaction it either inserts a definition at position 0 and shifts the others, or updates the
 * two fields, then fires a created or committed event.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class EditStampDefinitionDialogViewModel : DialogViewModelBase
    {
        private readonly DordeTorEvents events;
        /// <summary>
        /// Null means create mode; otherwise this is the definition being edited, and it is left
        /// out of the duplicate checks.
        /// </summary>
        private readonly PunchDefinition? existingCategory;
        /// <summary>
        /// Passed along with every event this dialog fires.
        /// </summary>
        private readonly ApplicationArea area;

        [Reactive]
        public string? Abbreviation { get; set; }
        [Reactive]
        public string? Name { get; set; }
        [Reactive]
        public bool IsDuplicateAbbreviation { get; private set; }
        [Reactive]
        public bool IsDuplicateName { get; private set; }
        [Reactive]
        public string? AbbreviationError { get; private set; }
        [Reactive]
        public string? NameError { get; private set; }

        private Project Project { get; }

        public EditStampDefinitionDialogViewModel(
            DordeTorEvents events,
            Project project,
            PunchDefinition? existingCategory,
            ApplicationArea area = ApplicationArea.SheetView)
            : base(String.Empty)
        {
            this.events = events;
            this.existingCategory = existingCategory;
            this.area = area;
            Project = project;

            Title = Resources.AddStampDefinitionDialogTitle;
            ButtonMode = DialogButtonMode.TwoButtons;
            PrimaryButtonText = Resources.Save;


            if (existingCategory != null)
            {
                Abbreviation = existingCategory.Abbreviation;
                Name = existingCategory.Name;
                events.Dialogs.EditStampDefinition.Shown.Fire(area);
            }
            else
            {
                events.Dialogs.CreateStampDefinition.Shown.Fire(area);
            }


            NameError = Resources.AddStampDuplicateTitleError;
            // The abbreviation is valid when it is not blank, is at most 2 characters long
            // untrimmed (so "A " counts as 2), and is not a duplicate.
            var haveAbbreviation = this.WhenAnyValue(x => x.Abbreviation)
                .Select(x => !String.IsNullOrWhiteSpace(x) && x.Length <= 2)
                .CombineLatest(this.WhenAnyValue(x => x.IsDuplicateAbbreviation), (av, da) => av && !da);

            var haveName = this.WhenAnyValue(x => x.Name)
                .Select(x => !String.IsNullOrWhiteSpace(x))
                .CombineLatest(this.WhenAnyValue(x => x.IsDuplicateName), (nv, dn) => nv && !dn);

            // In edit mode, at least one field must also differ from the stored value. The
            // comparison is exact and case-sensitive, so unchanged "AB"/"Door" gives false, while
            // "ab"/"Door" gives true.
            var canSave = haveAbbreviation
                .CombineLatest(
                    haveName,
                    (av, nv) => av && nv
                        && (existingCategory == null
                            || !Abbreviation!.Equals(existingCategory.Abbreviation)
                            || !Name!.Equals(existingCategory.Name)));

            // Both streams are merged so that one handler recomputes all the flags on either
            // change; WhenAnyValue emits the current values at once, so the handler also runs
            // during construction.
            this.WhenAnyValue(x => x.Abbreviation).ToUnit()
                .Merge(this.WhenAnyValue(x => x.Name).ToUnit())
                .Subscribe(_ =>
                {
                    // Except drops the edited definition so it cannot match itself; in create mode
                    // the array holds only null. Matching trims both sides and ignores case, so "
                    // ab" matches "AB". A definition with no abbreviation falls through to false.
                    IsDuplicateAbbreviation = Project.PunchDefinitions.Except(new[] { existingCategory })
                        .Any(x => x.Abbreviation?.Trim().Equals(Abbreviation?.Trim(), StringComparison.InvariantCultureIgnoreCase) ?? false);

                    IsDuplicateName = Project.PunchDefinitions.Except(new[] { existingCategory })
                        .Any(x => x.Name.Trim().Equals(Name?.Trim(), StringComparison.InvariantCultureIgnoreCase));


                    // Finds the name of the definition that owns the clashing abbreviation, so it
                    // can go into the error text; the result is null when there is no clash.
                    var duplicateName = Project.PunchDefinitions.Except(new[] { existingCategory })
                        .Where(x => x.Abbreviation?.Trim().Equals(Abbreviation?.Trim(), StringComparison.InvariantCultureIgnoreCase) ?? false)
                        .Select(x => x.Name)
                        .FirstOrDefault();

                    AbbreviationError = string.Format(Resources.AddStampDuplicateAbbreviationError, duplicateName);

                });

            // The command runs only while canSave last emitted true.
            PrimaryCommand = ReactiveCommandEx.Create(
                canSave,
                SaveStampDefinitionImpl);

        }

        /// <summary>
        /// Reached through PrimaryCommand, whose canSave gate requires non-blank values; the
        /// null-forgiving operators below rely on that.
        /// </summary>
        void SaveStampDefinitionImpl()
        {
            // The fields are trimmed before the permission check, so they stay trimmed even when
            // the save is refused.
            Abbreviation = Abbreviation!.Trim();
            Name = Name!.Trim();

            // Without StampsUpdate permission the method returns silently: no edit is made and no
            // event is fired.
            if (!Project.IsActionAllowed(PermissionType.StampsUpdate))
                return;

            if (existingCategory == null)
            {
                // Declared outside the lambda so the instance created inside the transaction is
                // still available for the event afterwards.
                PunchDefinition? stampDefinition = null;
                Project.Edit(tx =>
                {
                    stampDefinition = tx.Create<PunchDefinition>(Project);
                    tx.Set(stampDefinition, x => x.Uid, Guid.NewGuid().ToString());
                    tx.Set(stampDefinition, x => x.Abbreviation, Abbreviation);
                    tx.Set(stampDefinition, x => x.Name, Name);
                    tx.Set(stampDefinition, x => x.Position, 0);

                    tx.Add(Project, x => x.PunchDefinitionsWithoutGeneral, stampDefinition);

                    // The new definition is excluded, and the rest are renumbered from 1 by their
                    // current order, so the new one is alone at 0; for example, positions 0, 1, 2
                    // become 1, 2, 3.
                    var stampsToReOrder = Project.PunchDefinitionsWithoutGeneral
                        .Except(new PunchDefinition[]{ stampDefinition })
                        .OrderBy(x => x.Position)
                        .ToArray();

                    for(var i = 0; i < stampsToReOrder.Length; i++)
                    {
                        var definition = stampsToReOrder[i];
                        // A general-category entry keeps its position, but its index is still
                        // used, which leaves a gap in the numbering.
                        if (definition.Uid == PunchDefinition.GeneralCategoryUid)
                            continue;
                        tx.Set(definition, x => x.Position, i + 1);
                    }
                });

                events.EntityCreated.Fire(stampDefinition!, area);
            }
            else
            {
                // Edit mode changes only the name and abbreviation, in one transaction; the
                // position is untouched.
                Project.Edit((tx) =>
                {
                    tx.Set(existingCategory!, x => x.Name, Name);
                    tx.Set(existingCategory!, x => x.Abbreviation, Abbreviation);
                });

                events.Dialogs.EditStampDefinition.Committed.Fire(area, existingCategory!);
            }
        }
    }
}
