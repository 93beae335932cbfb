/*
 * Manages the tags shared by a group of sheets. The constructor splits the project's tags into
 * selected ones, computed by IntersectMany over the sheets' tags, and the remaining available
 * ones, each in natural order, with an add-new-tag action item chained onto the available list.
 * Every change to SelectedTags runs the collection-changed handler. The handler moves the tag
 * between the two lists and calls SaveTags, which updates the project tag list, fires an edit
 * event and rewrites the tags of each sheet in the group.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.ProjectList
{
using Resources = DordeTor.Localization.Resources;
public class TagsViewModel : BaseViewModel
{
    #region Public Properties

    public DerivedCollection<object> Items { get; }
    public ObservableCollection<string> SelectedTags { get; }

    #endregion

    #region Private Properties

    private readonly ObservableCollectionEx<object>
        tagItemsSource = new ObservableCollectionEx<object>();

    private object? addNewTag;

    private ProjectSummary? projectSummary;

    private IEnumerable<Sheet>? sheets;
    private readonly DordeTorEvents events;

    #endregion

    #region Constructors

    public TagsViewModel(ProjectSummary? projectSummary, IEnumerable<Sheet> sheets, DialogList.CreateTag createTag,
        DordeTorEvents events)
    {
        this.sheets = sheets;
        this.events = events;
        this.projectSummary = projectSummary;
        // The action opens the create-tag dialog. A non-null result is announced and added to
        // SelectedTags, which triggers the collection-changed handler to save it.
        addNewTag = new AddNewTag(async () =>
        {
            var result = await createTag(projectSummary);
            if (result != null)
            {
                events.SheetListTagCreatedEvent.Fire(result);
                SelectedTags.Add(result);
            }
        });

        // Natural ordering compares embedded numbers by value, so "Tag2" sorts before "Tag10".
        var comparer = new NaturalSortComparer<string>();

        var intersection = sheets.IntersectMany(x => x.Tags);

        tagItemsSource.AddRange(projectSummary.Tags.Except(intersection)
            .ChainOrder(comparer));


        Items = tagItemsSource.ChainPrefixes(addNewTag)
            .AddTo(disposables);

        SelectedTags = new ObservableCollection<string>(
            intersection.ChainOrder(comparer));

        SelectedTags.CollectionChanged += OnSelectedItemsCollectionChanged;
        // The handler is detached when the disposables are disposed.
        disposables.Add(() => SelectedTags.CollectionChanged -= OnSelectedItemsCollectionChanged);
    }

    #endregion

    private void OnSelectedItemsCollectionChanged(object sender,
        System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
        // A newly selected tag is saved and removed from the available list. A deselected tag is
        // saved as removed and appended back to the available list without re-sorting. A replace
        // supplies both NewItems and OldItems, so it takes both paths.
        foreach (var item in args.NewItems.EmptyIfNull())
        {
            SaveTags((string)item, true);
            tagItemsSource.Remove((string)item);
        }

        foreach (var item in args.OldItems.EmptyIfNull())
        {
            SaveTags((string)item, false);
            tagItemsSource.Add((string)item);
        }
    }

    private void SaveTags(string tag, bool added)
    {
        if (!projectSummary.Project.IsActionAllowed(PermissionType.SheetsUpdate))
        {
            return;
        }
        // True when any project sheet outside this group still carries the tag; only when none
        // does may a removal drop the tag from the project.
        var anyMissingSheetHasTags = projectSummary.Project.Sheets.Except(sheets).Any(x => x.HasTag(tag));
        // A tag is new to the project when it is selected but not yet in the project's tag list,
        // as with a tag just created through the dialog.
        var tagWasAdded = added && !projectSummary.Tags.Contains(tag);
        var tagWasRemovedFromLastSheet = !added && !anyMissingSheetHasTags;

        if (tagWasAdded || tagWasRemovedFromLastSheet)
        {
            // The project tag list is rewritten as an immutable set with the tag added or removed.
            var projectTags = projectSummary.Tags.ToList();
            if (tagWasAdded)
            {
                projectTags.Add(tag);
            }
            else
            {
                projectTags.Remove(tag);
            }
            projectSummary.Edit(tx => tx.Set(projectSummary, x => x.Tags, projectTags.ToImmutableHashSet()));
        }

        // Rebuilds the selection as it was before this change, so the event can report old and new
        // values. For example, adding C to selected A and B reports "A|B" before and "A|B|C"
        // after.
        var selectedTags = SelectedTags.ToList();
        if (added)
        {
            selectedTags.Remove(tag);
        }
        else
        {
            selectedTags.Add(tag);
        }

        events.SheetTagsEditEvent.Fire(new SheetListEditedEventArgs(sheets.Count(), string.Join("|", selectedTags),
            string.Join("|", SelectedTags)));
        // Each sheet keeps its own tags plus every selected tag. On removal the tag is dropped
        // explicitly, because the union alone would keep it from the sheet's existing tags. Each
        // sheet is written in a separate edit.
        foreach (var sheet in sheets)
        {
            var tags = sheet.Tags.ToHashSet();
            tags.UnionWith(SelectedTags.ToHashSet());
            if (!added)
            {
                tags.Remove(tag);
            }

            projectSummary!.Project.Edit(tx => tx.Set(sheet, x => x.Tags, tags.ToImmutableHashSet()));
        }
    }

    #region Nested classes

    /// <summary>
    /// Action item placed among the available tags; ToString returns the localized add-new-tag
    /// label.
    /// </summary>
    class AddNewTag : IActionItem
    {
        public AddNewTag(Action action)
        {
            Action = action;
        }

        public Action Action { get; }

        public override string ToString()
        {
            return Resources.AddNewTag;
        }
    }

    #endregion
}
}
