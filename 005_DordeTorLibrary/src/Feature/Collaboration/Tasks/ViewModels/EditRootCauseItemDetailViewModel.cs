/*
 * Drives an edit drawer for a single root cause or root cause category in a project, where changes
 * to the name and status are saved to the project as they are made. The constructor copies the
 * item's current values, picks the texts that match the item's kind, and builds an ItemInUse
 * stream from the project's punches. This stream also enables or disables the delete command. When
 * Name changes, a save runs after a typing pause. When the status changes, a save runs right away.
 * Each save looks up the live object by Uid, checks the name, and writes the changes in one
 * project.Edit transaction. A delete first asks for confirmation and then removes the object from
 * its project collection.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using static DordeTor.Localization.Resources;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class EditRootCauseItemDetailViewModel : DetailDrawerViewModelBase
    {
        private readonly Project project;
        private readonly IRootCauseItem rootCauseItem;
        private readonly ConfirmDeleteRootCauseItem confirmDeleteRootCauseItem;
        private readonly DordeTorEvents events;
        [Reactive] public string Name { get; private set; }
        [Reactive] public RootCauseStatus SelectedStatus { get; private set; }
        [Reactive] public bool IsNameInvalid { get; private set; }
        [Reactive] public string ErrorMessageText { get; private set; }
        /// <summary>
        /// These are the only two statuses offered for selection.
        /// </summary>
        public ImmutableList<RootCauseStatus> Statuses = ImmutableList.Create(RootCauseStatus.Active, RootCauseStatus.Inactive);
        public string NameTitleText { get; private set; }
        public string DeleteButtonToolTip { get; private set; }
        public IObservable<bool> ItemInUse { get; }
        public ReactiveCommand<Unit, Unit> DeleteRootCauseItem { get; }

        public EditRootCauseItemDetailViewModel(Project project,
            IRootCauseItem rootCauseItem,
            ConfirmDeleteRootCauseItem confirmDeleteRootCauseItem = null,
            DordeTorEvents events = null)
        {
            this.project = project;
            this.rootCauseItem = rootCauseItem;
            this.confirmDeleteRootCauseItem = confirmDeleteRootCauseItem;
            this.events = events;

            Name = rootCauseItem.Name;
            // If the item's status is not in Statuses, this falls back to the enum's default
            // value.
            SelectedStatus = Statuses.FirstOrDefault(x => x == rootCauseItem.Status);

            // When no project user is logged in, role is null and the delete button stays hidden.
            var role = project.LoggedInProjectUser?.Role.LabelId;
            ShowDeleteButton = role == Constants.AdminLocalizationString ||
                               role == Constants.PowerCollabLocalizationString;

            switch (rootCauseItem)
            {
                case RootCauseCategory category:
                    Title = EditRootCauseCategory;
                    NameTitleText = CategoryName;
                    DeleteButtonToolTip = CannotDeleteRootCauseCategory;
                    // Recomputed when punches change or when the category's own root cause list
                    // changes, because either change can alter the answer.
                    ItemInUse = Observable
                        .Merge(project.Punches.Changed(),
                            category.RootCauses.Changed())
                        .StartWith(Unit.Default)
                        .Select(_ =>
                        {
                            // The Uid set is rebuilt on every emission so that it reflects the
                            // category's current children; a punch that has no root cause passes
                            // null, which never matches.
                            var rootCausesInCategory = category
                                .RootCauses
                                .Select(y => y.Uid)
                                .ToHashSet();
                            return project
                                .Punches
                                .Any(y => rootCausesInCategory
                                    .Contains(y.RootCause?.Uid));
                        });
                    break;
                case RootCause rootCause:
                    Title = EditRootCause;
                    NameTitleText = Resources.PluralFormRootCauses1;
                    DeleteButtonToolTip = CannotDeleteRootCause;
                    ItemInUse = project.Punches
                        .Changed()
                        .StartWith(Unit.Default)
                        .Select(_ => project
                            .Punches
                            .Any(y => y.RootCause?.Uid == rootCause.Uid));
                    break;
            }

            // The command can only run while ItemInUse reports false, so an item that any punch
            // still refers to cannot be deleted.
            DeleteRootCauseItem = ReactiveCommandEx.CreateFromTask(Observable.Select(ItemInUse, x => !x), DeleteRootCauseItemImpl);

            this.WhenChanged(x => x.Name)
                .Throttle(Constants.TypingDebounce)
                .Subscribe(SaveRootCauseItemImpl)
                .AddTo(disposables);
            this.WhenChanged(x => x.SelectedStatus)
                .Subscribe(SaveRootCauseItemImpl)
                .AddTo(disposables);
        }

        private void SaveRootCauseItemImpl()
        {
            // Works on the live object found by Uid in project.RootCauseItems, not on the instance
            // passed to the constructor.
            var dataModel = (TrackedObject) project.RootCauseItems.FirstOrDefault(x => x.Uid == rootCauseItem.Uid);
            if (dataModel is RootCause rootCause)
            {
                // Sibling names come from the category that contains this root cause; they are
                // null when that category cannot be found, and then the duplicate check is
                // skipped.
                string[] existingNames = project.RootCauseCategories.FirstOrDefault(x => x.Uid == rootCause.Category.Uid)?.RootCauses.Select(x => x.Name).ToArray();

                // Validation runs only when the name differs from the stored one without regard to
                // case. For example, renaming "Design" to "design" skips both checks and is saved
                // directly.
                if (!string.Equals(rootCause.Name, Name, StringComparison.OrdinalIgnoreCase))
                {
                    // A name made only of whitespace is rejected; Name is compared after trimming.
                    if (string.IsNullOrEmpty(Name.Trim()))
                    {
                        IsNameInvalid = true;
                        ErrorMessageText = InvalidRootCauseErrorText;
                        return;
                    }

                    // A duplicate is a sibling name that matches after both sides are trimmed,
                    // compared without regard to case.
                    if (existingNames != null && existingNames.Any(x => string.Equals(x.Trim(), Name.Trim(), StringComparison.OrdinalIgnoreCase)))
                    {
                        IsNameInvalid = true;
                        ErrorMessageText = DuplicateRootCauseErrorText;
                        return;
                    }
                }
            }
            else if (dataModel is RootCauseCategory rootCauseCategory && !string.Equals(rootCauseCategory.Name, Name, StringComparison.OrdinalIgnoreCase))
            {
                if (string.IsNullOrEmpty(Name.Trim()))
                {
                    IsNameInvalid = true;
                    ErrorMessageText = InvalidRootCauseCategoryErrorText;
                    return;
                }

                // Category names are checked against every category in the project, not only
                // against siblings.
                if (project.RootCauseCategories.Any(x => string.Equals(x.Name.Trim(), Name.Trim(), StringComparison.OrdinalIgnoreCase)))
                {
                    IsNameInvalid = true;
                    ErrorMessageText = DuplicateRootCauseCategoryErrorText;
                    return;
                }
            }

            // A failed check returns before this point, so an invalid name is never written and
            // its error stays shown until a later save succeeds.
            IsNameInvalid = false;
            ErrorMessageText = "";
            project.Edit(tx =>
            {
                // The name is written on every save, even when only the status changed.
                tx.Set(dataModel, x => ((IRootCauseItem) x).Name, Name);
                // Status writes and the edit event happen only when the selected status differs
                // from the stored one.
                if (((IRootCauseItem) dataModel).Status != SelectedStatus)
                {
                    if (dataModel is RootCause rootCause)
                    {
                        tx.Set(dataModel, x => rootCause.Status, SelectedStatus);
                        events.EntityEdited.Fire(rootCause, ApplicationArea.RootCauseLog, tx);
                    }
                    else if (dataModel is RootCauseCategory rootCauseCategory)
                    {
                        // For a category, each child root cause is given the selected status in
                        // the same transaction.
                        foreach (var childRootCause in rootCauseCategory.RootCauses)
                        {
                            tx.Set(childRootCause, x => childRootCause.Status, SelectedStatus);
                        }

                        events.EntityEdited.Fire(rootCauseCategory, ApplicationArea.RootCauseLog, tx);
                    }
                }
            });
        }

        private async Task DeleteRootCauseItemImpl()
        {
            var title = rootCauseItem is RootCause
                ? Resources.ConfirmDeleteRootCauseTitle
                : Resources.ConfirmDeleteRootCauseCategoryTitle;

            var caption = rootCauseItem is RootCause
                ? Resources.ConfirmDeleteRootCauseCaption
                : Resources.ConfirmDeleteRootCauseCategoryCaption;
            // The caption is a format string, and the item's current name fills its placeholder.
            var formattedCaption = string.Format(caption, rootCauseItem.Name);
            var result = await confirmDeleteRootCauseItem(title, formattedCaption);

            // Any answer other than the primary button cancels the delete without changing
            // anything.
            if (result != DialogResult.Primary)
            {
                return;
            }

            var match = project.RootCauseItems.FirstOrDefault(x => x.Uid == rootCauseItem.Uid);
            // If the item is no longer in the project, the drawer closes and nothing is edited.
            if (match is not TrackedObject item)
            {
                IsOpen = false;
                return;
            }

            // Removing the item from its collection, firing the removal event and deleting the
            // tracked object all happen inside one transaction.
            project.Edit(tx =>
            {
                if (item is RootCause rootCause)
                {
                    tx.Remove(project, x => x.RootCauses, rootCause);
                    events.EntityRemoved.Fire(rootCause, ApplicationArea.RootCauseLog);
                }
                else if (item is RootCauseCategory category)
                {
                    tx.Remove(project, x => x.RootCauseCategories, category);
                    events.EntityRemoved.Fire(category, ApplicationArea.RootCauseLog);
                }

                tx.Delete(item);
            });
        }
    }
}
