/*
 * Turns one RFI journal entry into display text for a row in a journal list. The constructor
 * copies the entry's sequence, lets SetChangeText build a one-line summary of the change, and
 * formats who made it and when. For ordinary properties SetChangeText also fills NewValue with the
 * formatted new value. NewValue decides ShowExpander, and ToggleExpander flips IsExpanded only
 * while ShowExpander is true.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Linq;
using System.Reactive.Linq;
using System.Reflection;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Localization;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Controls.RFIs {
    using Resources = DordeTor.Localization.Resources;
    public class RfiJournalItemViewModel : BaseViewModel {
        public RfiJournalItemViewModel(RfiJournalEntry journalEntry) {
            Sequence = journalEntry.Sequence;
            // ShowExpander follows NewValue: it is true while NewValue is not null. The
            // subscription is held in disposables so it ends when the view model is disposed.
            this.WhenAnyValue(x => x.NewValue)
                .Select(newValue => newValue != null)
                .ToPropertyEx(this, x => x.ShowExpander)
                .AddTo(disposables);
            SetChangeText(journalEntry);

            // ModifiedBy may be null, in which case a null uid is passed to the project's
            // display-name lookup.
            DateChangedText = string.Format(Resources.RfiJournalModifiedLabel,
                journalEntry.Project.GetDisplayNameByUid(journalEntry.ModifiedBy?.Uid),
                journalEntry.ModifiedDate.ToSimpleDateAndTimeFormat(true, false, false));

            // Entries with no new value have nothing to expand, so the command does nothing for
            // them.
            ToggleExpander = DordeTor.Utils.ReactiveCommandEx.Create(() => {
                if (!ShowExpander) {
                    return;
                }

                IsExpanded = !IsExpanded;
            });
        }

        public long Sequence { get; }

        public string DateChangedText { get; }

        public ReactiveCommand<Unit, Unit> ToggleExpander { get; }

        [Reactive]
        public bool IsExpanded { get; set; }

        [ObservableAsProperty]
        public bool ShowExpander { get; }

        public string ChangesText { get; private set; }

        [Reactive]
        public string NewValue { get; private set; }

        /// <summary>
        /// A Created entry gets a fixed message and skips the property-specific branches below.
        /// </summary>
        private void SetChangeText(RfiJournalEntry journalEntry) {
            if (journalEntry.Action == JournalAction.Created) {
                ChangesText = DordeTor.Localization.Resources.RfiCreated;
                return;
            }

            switch (journalEntry.Property.Name) {
                case nameof(Rfi.References):
                    var oldRef = journalEntry.OldValue as IEnumerable<JournaledRfiReference>;
                    var newRef = journalEntry.NewValue as IEnumerable<JournaledRfiReference>;
                    // The first reference found in the old list but not in the new one is reported
                    // as deleted. If there is none, the change is treated as an addition and the
                    // first reference new to the list is reported.
                    var deleted = oldRef?.Except(newRef).FirstOrDefault();
                    if (deleted != null) {
                        ChangesText = string.Format(DordeTor.Localization.Resources.ReferenceDeleted,
                            deleted.Type.ReferenceTypeName());
                    }
                    else {
                        var added = newRef.Except(oldRef).FirstOrDefault();
                        ChangesText =
                            string.Format(DordeTor.Localization.Resources.ReferenceAdded, added.Type.ReferenceTypeName());
                    }
                    break;

                case nameof(Rfi.AssignedToUids):
                    var oldUsers = journalEntry.OldValue as IEnumerable<ProjectUser>;
                    var newUsers = journalEntry.NewValue as IEnumerable<ProjectUser>;
                    var addedUser = newUsers?.Except(oldUsers).FirstOrDefault();
                    // This counts as an assignment if some user is new to the list or the list
                    // grew. For example, going from 1 to 2 users with no matching email is still
                    // reported as assigned, with UnknownUser shown when addedUser is null.
                    if (addedUser != null || oldUsers.Count() < newUsers.Count()) {
                        ChangesText = string.Format(DordeTor.Localization.Resources.RfiAssigned,
                            addedUser?.Email ?? Resources.UnknownUser);
                    }
                    else {
                        var removedUser = oldUsers.Except(newUsers).FirstOrDefault();
                        ChangesText = string.Format(DordeTor.Localization.Resources.RfiUnAssigned,
                            removedUser?.Email ?? Resources.UnknownUser);
                    }
                    break;

                case nameof(Rfi.IsLocked):
                    // The new value is cast straight to bool, so this branch expects a boolean new
                    // value.
                    ChangesText = (bool) journalEntry.NewValue
                        ? DordeTor.Localization.Resources.RfiLocked
                        : DordeTor.Localization.Resources.RfiUnlocked;
                    break;

                default:
                    // The localized display name is used when the property carries
                    // LocalizedDisplayNameAttribute; otherwise the raw property name is used.
                    var name = (journalEntry.Property.GetCustomAttribute(typeof(LocalizedDisplayNameAttribute)) 
                            as LocalizedDisplayNameAttribute)?.DisplayName
                        ?? journalEntry.Property.Name;
                    // Only string, int, DateTime and RfiStatus values fill NewValue. Any other
                    // type leaves it null, which keeps ShowExpander false.
                    switch (journalEntry.NewValue) {
                        case string newValue:
                            NewValue = newValue;
                            break;
                        case int newValue:
                            NewValue = newValue.ToString();
                            break;
                        case DateTime newValue:
                            NewValue = newValue.ToSimpleDateFormat(true, false);
                            break;
                        case RfiStatus newValue:
                            NewValue = newValue.EffectiveLabel;
                            break;
                    }

                    // Only an old value equal to the empty string counts as "added". A null old
                    // value, or any non-string old value, is reported as "updated".
                    if (journalEntry.OldValue is string oldValue && oldValue == "") {
                        ChangesText = string.Format(Resources.RfiJournalValueAdded, name);
                    } else {
                        ChangesText = string.Format(Resources.RfiJournalValueUpdated, name);
                    }
                    break;
            }
        }
    }
}
