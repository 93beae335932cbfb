/*
 * Backs the dialog that creates a root cause: it tracks the names already used in the selected
 * category, flags the typed name as a duplicate, and enables Create only for a non-blank,
 * non-duplicate name. Three reactive chains feed each other. List or category changes rebuild
 * DisallowedRootCauseNames. That list and the typed name drive IsTextDuplicate. IsTextDuplicate
 * and the name drive canCreate. On confirmation the new root cause is written to the project
 * inside one edit transaction.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Collections.Immutable;


namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class CreateRootCauseDialogViewModel : DialogViewModelBase
    {
        private readonly bool userManagementEnabled;
        private readonly Project project;
        private readonly DordeTorEvents events;

        [Reactive] 
        public string RootCauseName { get; private set; }

        [Reactive]
        public ImmutableList<RootCauseCategory> Categories { get; set; }

        [Reactive] 
        public bool CreateAnother { get; private set; } = false;

        [Reactive]
        public RootCauseCategory SelectedCategory { get; private set; }

        [Reactive]
        public RootCauseStatus SelectedStatus { get; private set; }

        public ImmutableList<RootCauseStatus> Statuses { get; } = ImmutableList.Create(RootCauseStatus.Active, RootCauseStatus.Inactive);

        [Reactive]
        private ImmutableList<string> DisallowedRootCauseNames { get; set; } = null;

        /// <summary>
        /// Computed case-insensitively against the disallowed names, checking both the raw and the
        /// trimmed input, so with "Power Loss" stored the input " power loss " is a duplicate; only
        /// evaluated once both name and list are non-null.
        /// </summary>
        [ObservableAsProperty]
        public bool IsTextDuplicate { get; } = false;

        public string DuplicateNameErrorText { get; } = Resources.AddStampDuplicateAbbreviationError;

        public CreateRootCauseDialogViewModel(Project project, ChildObjectList<RootCause> rootCauses, ChildObjectList<RootCauseCategory> categories, RootCauseCategory previouslySelectedCategory = null, DordeTorEvents events = null) : base("")
        {
            this.project = project;
            this.events  = events;

            // A change to either input re-evaluates the rule; a name of only spaces counts as
            // empty, so "   " keeps Create disabled.
            IObservable<bool> canCreate = this.WhenAnyValue(x => x.RootCauseName)
                .ToUnit()
                .Merge(this.WhenAnyValue(x => x.IsTextDuplicate).ToUnit())
                .Select(x => !string.IsNullOrEmpty(RootCauseName?.Trim()) 
                             && !IsTextDuplicate);

            Title = Resources.DialogCreateRootCause;
            ButtonMode = DialogButtonMode.TwoButtons;

            PrimaryButtonText = Resources.Create;

            PrimaryCommand = ReactiveCommandEx.Create(canCreate, CreateRootCauseImpl);

            //if any of the compared values change, run the comparison logic
            rootCauses.Changed()
                .Merge(categories.Changed())
                .Merge(this.WhenChanged(x => x.SelectedCategory).ToUnit())
                .StartWith(Unit.Default)
                .Subscribe(() =>
                {
                    // Reads SelectedCategory's own root causes, while the rootCauses argument only
                    // serves as a change trigger; StartWith fills the list once during
                    // construction.
                    DisallowedRootCauseNames = SelectedCategory?.RootCauses.Select(x => x.Name.Trim()).ToImmutableList();
                })
                .AddTo(disposables);

            //compare on user input and when disallowed names list changes
            this.WhenAnyValueNotNull(x => x.RootCauseName)
                .ToUnit()
                .Merge(this.WhenChanged(x => x.DisallowedRootCauseNames)
                    .ToUnit())
                .Where(x => RootCauseName != null && DisallowedRootCauseNames != null)
                .Select(x => DisallowedRootCauseNames.Any(x => string.Equals(x, RootCauseName, StringComparison.OrdinalIgnoreCase) || string.Equals(x, RootCauseName.Trim(), StringComparison.OrdinalIgnoreCase)))
                .ToPropertyEx(this, x => x.IsTextDuplicate);

            // StartWith fills Categories synchronously, so the fallback below can already index
            // it.
            categories.Changed().StartWith(Unit.Default)
                .Subscribe(() => Categories = categories.ToImmutableList())
                .AddTo(disposables);

            // Needs at least one category when no previous selection is passed, since
            // Categories[0] throws on an empty list; setting the category here also feeds the
            // disallowed-names rebuild above.
            SelectedCategory = previouslySelectedCategory ?? Categories[0];
        }

        private void CreateRootCauseImpl()
        {
            // All fields and the link into project.RootCauses are set in one transaction; the uid
            // is a fresh GUID string and the name is stored as typed, without trimming.
            project.Edit(tx =>
            {
                var newRootCause = tx.Create<RootCause>(project);

                tx.Set(newRootCause, x => x.Uid, Guid.NewGuid().ToString());
                tx.Set(newRootCause, x => x.Name, this.RootCauseName);
                tx.Set(newRootCause, x => x.Status, this.SelectedStatus);
                tx.Set(newRootCause, x => x.Category, this.SelectedCategory);
                tx.Add(project, x => x.RootCauses, newRootCause);

                // Fires from inside the edit callback, and only when an events instance was
                // supplied.
                events?.EntityCreated.Fire(newRootCause, ApplicationArea.RootCauseLog);
            });
        }
    }
}
