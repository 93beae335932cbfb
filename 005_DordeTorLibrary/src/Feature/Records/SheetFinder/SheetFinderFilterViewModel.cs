/*
 * Turns a tag and version-set selection and a typed search phrase into an ordered array of sheet
 * tiles for the sheet finder drawer. Typing sets SearchFromUi, which is debounced into
 * SearchFilter, and SearchFilter is split into the shared searchTerms field. Choosing a version
 * set or tags runs ComputeTags, which passes the project's history sets through the nested Filter
 * class and publishes SheetsFilteredByTags. A new SearchFilter, a new SheetsFilteredByTags or a
 * favorite event reruns GetSheetTiles, and the resulting tiles feed Sheets and SeeAlsoButtonText.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Feature.Records.SheetView;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetFinder
{
    using Resources = DordeTor.Localization.Resources;
    public class SheetFinderFilterViewModel : DetailDrawerViewModelBase, ISheetFinderFilterViewModel
    {
        ///// model stuff /////
        private readonly SheetComparer sheetComparer = new SheetComparer();
        /// <summary>
        /// Written by the SearchFilter subscription and read by both background search tasks;
        /// fragments left empty by the split are dropped, so only real words reach matching and the
        /// tiles.
        /// </summary>
        private string[] searchTerms; // split search words, used for name/description matching and passed on to the resulting tiles

        public DordeTorEvents Events { get; }

        ///// The current search term coming from the UI (but not yet ready to apply) /////
        [Reactive]
        public string SearchFromUi { get; set; }

        ///// the user changing this will trigger the search /////
        [Reactive]
        public string SearchFilter { get; set; }

        /// <summary>
        /// One for a version set other than the current set, plus one for each selected tag; it
        /// enables ClearAll and feeds SearchOrFiltersActive.
        /// </summary>
        [Reactive]
        public int NumberOfSelectedFilters { get; private set; }

        /// <summary>
        /// Starts as the current-set model built by CreateVersionSetsFilterModels; each change
        /// fires a sheet Filtered event and recomputes SheetsFilteredByTags.
        /// </summary>
        [Reactive]
        public FilterModel SelectedVersionSet { get; set; }

        /// <summary>
        /// Caches the last sheet-text search so a rerun for the same phrase, e.g. after a tag
        /// change, reuses its results instead of querying the project again.
        /// </summary>
        [Reactive]
        public SheetTextSearchResults CurrentSheetTextResults { get; private set; }

        /// <summary>
        /// Set only when a result is empty: null while a search or filter is active, the
        /// placeholder caption otherwise.
        /// </summary>
        [Reactive]
        public string NoResultsCaption { get; private set; }

        /// <summary>
        /// True from a search trigger until the tiles for that trigger arrive.
        /// </summary>
        [Reactive]
        public bool IsSearching { get; set; }

        /// <summary>
        /// Recomputed in HandleNoResults from the search phrase and NumberOfSelectedFilters.
        /// </summary>
        [Reactive]
        public bool SearchOrFiltersActive { get; set; }

        /// <summary>
        /// Clears filters and the typed text; unlike ClearAll it has no can-execute condition and
        /// recounts selected filters itself.
        /// </summary>
        public ReactiveCommand<Unit, Unit> ClearSearchAndFilters { get; }

        /// <summary>
        /// Sheets filtered by search, filters and version
        /// </summary>
        [Reactive]
        public ImmutableDictionary<string, ISheetListItem> SheetsFilteredByTags { get; private set; }

        /// <summary>
        /// Source of the history sets, sheet-text search and tags; ComputeTags() without an
        /// argument reads it.
        /// </summary>
        public Project Project { get; }

        /// <summary>
        /// Holds header rows, the project's tags and the static sheet filters, and is rebuilt by
        /// FillTags.
        /// </summary>
        public ObservableCollectionEx<FilterModel> Tags { get; }

        /// <summary>
        /// Distinct sheets behind SheetTiles, so a sheet matched by both name and text appears
        /// twice in the tiles but once here.
        /// </summary>
        [ObservableAsProperty]
        public IEnumerable<ISheetListItem> Sheets { get; }

        /// <summary>
        /// Latest tile array; only the newest search run reaches it because older runs are dropped
        /// by Switch.
        /// </summary>
        [ObservableAsProperty]
        public IEnumerable<SheetTileViewModel> SheetTiles { get; }

        /// <summary>
        /// True when the last tile result was a non-null empty sequence.
        /// </summary>
        [Reactive]
        public bool ShowNoResults { get; private set; }

        /// <summary>
        /// Empty when no tile came from the sheet-text search.
        /// </summary>
        [ObservableAsProperty]
        public string SeeAlsoButtonText { get; }

        /// <summary>
        /// First item is the current set, followed by the project's non-empty version sets in
        /// reverse order.
        /// </summary>
        public ObservableCollectionEx<FilterModel> VersionSets { get; }

        /// <summary>
        /// Enabled only while at least one filter is selected.
        /// </summary>
        public ReactiveCommand<Unit, Unit> ClearAll { get; }

        /// <summary>
        /// Initialize SheetFinderFilterViewModel instance
        /// </summary>
        /// <param name="application"><see cref="IApplication"/>Application</param>
        /// <param name="project"><see cref="Project"/>Project model</param>
        public SheetFinderFilterViewModel(IApplication application, Project project)
        {
            Events = application.Events;
            Title = Resources.Filters;
            Tags = new ObservableCollectionEx<FilterModel>();
            VersionSets = new ObservableCollectionEx<FilterModel>();
            // Assigned before any subscription exists, so it starts no search.
            SearchFilter = string.Empty;
            Project = project;

            // Emits false first so ClearAll starts disabled, then follows whether any filter is
            // selected.
            var hasNumberOfFiltersIncreasedObservable =
                this.WhenAnyValue(x => x.NumberOfSelectedFilters).Select(filterCount => filterCount > 0)
                    .StartWith(false);

            ClearAll = ReactiveCommandEx.Create(hasNumberOfFiltersIncreasedObservable);

            // Each execution of ClearAll deselects tags and returns to the current set.
            ClearAll.Subscribe(_ => ClearAllImpl());

            ClearSearchAndFilters = ReactiveCommand.Create(() =>
            {
                ClearAllImpl();
                // The reset flows through the same debounce as typing, so SearchFilter is cleared
                // only after the delay.
                SearchFromUi = "";
                // ClearAllImpl changes the selection but does not recount it, so the count is
                // refreshed here.
                UpdateNumberOfSelectedFilters();
            });

            //////////////
            // Search //
            //////////////
            // 'Filter' is used for names/description and sheet text, whereas tags use the filter models.
            //
            // search flow.

            // When the user types, SearchFromUi is updated; the search itself happens when SearchFilter changes
            // (after a short or long delay, depending on the length of the phrase).

            // search starts here
            // first throttle the actual typing to avoid killing the search engine (or waiting to send until entire phrase is entered)
            this.WhenChanged(x => x.SearchFromUi)
                .Select(searchText => ChooseThrottleForSearch(searchText))
                .Switch()
                .Subscribe(_ => SearchFilter = SearchFromUi)
                .AddTo(disposables);

            // only do search if we have a valid string
            this.WhenAnyValue(vm => vm.SearchFilter)
                .Where(searchText => searchText != null)
                .Select(searchText => searchText.Trim().Split(Constants.LocalizedSearchSeparators)
                    .Where(term => !string.IsNullOrEmpty(term)).ToArray())
                .Subscribe(terms => searchTerms = terms)
                .AddTo(disposables);

            // common subscribe for things that cause search
            Observable
                .Merge<Unit>(application.Events.SheetFavoriteChanged.ToUnit(),
                    this.WhenChanged(vm => vm.SearchFilter).ToUnit(),
                    this.WhenAnyValue(vm => vm.SheetsFilteredByTags).ToUnit())
                .Do(_ => IsSearching = true)
                .Select(_ => GetSheetTilesObservable())
                .Switch()
                .Do(_ => IsSearching = false)
                .ToPropertyEx(this, x => x.SheetTiles, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            //////////////
            // Filters //
            //////////////

            this.WhenChanged(x => x.SelectedVersionSet).Subscribe(versionSetFilterModel =>
            {
                // Only a version view model carrying an IVersionSet fires the Filtered event; the
                // recompute below runs for every selection.
                if ((versionSetFilterModel.Value as SheetVersionViewModel).VersionSet is IVersionSet versionSet)
                {
                    // Carries no sheet, the single chosen version set and the model's filter type.
                    var eventArgs = new FilteredEventArgs<ISheetListItem, SheetFilterTypes, IVersionSet>(null,
                        new[] {versionSet}, versionSetFilterModel.FilterType, SheetFilterTypes.None);
                    Events.Filters.Sheet.Filtered.Fire(eventArgs);
                }

                // Refreshes the filter count and SheetsFilteredByTags, which in turn triggers a
                // new tile search.
                ComputeTags();
            }).AddTo(disposables);

            ///////////////////
            // Sheet Results //
            ///////////////////

            this.WhenAnyValueNotNull(x => x.SheetTiles)
                .Select(x => x.Select(y => y.Sheet).Distinct())
                .ToPropertyEx(this, x => x.Sheets, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            ///////////////
            // See also //
            ///////////////

            this.WhenAnyValue(x => x.SheetTiles)
                .Select(tiles =>
                {
                    // Counts tiles from the sheet-text section; null tiles count as 0, e.g. 3 such
                    // tiles give "AlsoFoundIn" with the plural form for 3.
                    var count = tiles?.Count(x => x.Section?.Type == SheetSectionType.SheetTextSearch) ?? 0;
                    if (count >= 1)
                    {
                        return string.Format(Resources.AlsoFoundIn,
                            PluralLists.SheetPluralForms.ToCountAndObject(count));
                    }

                    return "";
                })
                .ToPropertyEx(this, x => x.SeeAlsoButtonText, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            ////////////////////
            //  Listen for tags to load
            //  Update for when the project gets updated
            this.WhenChanged(x => x.Project.Summary.Tags)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(() =>
                {
                    // Rebuilds the tag list while keeping earlier selections by name, then
                    // recounts selected filters.
                    FillTags(project);
                    UpdateNumberOfSelectedFilters();
                })
                .AddTo(disposables);

            // Changes SearchFilter from the empty string set earlier; null is skipped by the
            // searchTerms subscription, and GetSheetTiles treats it as no search and lists all
            // filtered sheets.
            SearchFilter = null;
            // Runs before ComputeTags because filtering and the filter count read
            // SelectedVersionSet.
            CreateVersionSetsFilterModels(project);
            // Tags must exist before ComputeTags, which snapshots them as the active filters.
            FillTags(project);
            ComputeTags(project);
        }

        /// <summary>
        /// Returns a one-shot timer; with Switch in the constructor each keystroke replaces the
        /// pending timer, so SearchFilter updates only after typing pauses.
        /// </summary>
        private IObservable<Unit> ChooseThrottleForSearch(string searchTerm)
        {
            // Phrases over two characters use the shorter TypingDebounce: "abc" is short, "ab" and
            // null (null > 2 is false) get LongTypingDebounce.
            var shouldThrottle = searchTerm?.Length > 2;
            var throttle = shouldThrottle ? Constants.TypingDebounce : Constants.LongTypingDebounce;
            return Observable.Interval(throttle, RxApp.MainThreadScheduler).Take(1).ToUnit();
        }

        private IObservable<SheetTileViewModel[]> GetSheetTilesObservable()
        {
            // Deferred until subscribed, so each trigger starts a fresh search.
            return Observable.FromAsync(async () => await GetSheetTiles());
        }

        /// <summary>
        /// With a non-blank phrase, runs a sheet-text search and a name/description match in
        /// parallel over SheetsFilteredByTags; otherwise returns every filtered sheet as a plain
        /// tile.
        /// </summary>
        private async Task<SheetTileViewModel[]> GetSheetTiles()
        {
            // Whitespace-only text counts as no search.
            if (!string.IsNullOrWhiteSpace(SearchFilter))
            {
                var sheetTextTiles = new List<SheetTileViewModel>();
                var bothTiles = new List<SheetTileViewModel>();
                {
                    // Fired once per search run, before the work starts.
                    Events.SheetListSearched.Fire(new SheetSearchEventArgs(null, SearchFilter));
                }

                // Times both searches together; the message includes the phrase.
                using (new PerformanceAnalytic(
                    duration => $"SheetFinder searching \"{SearchFilter}\" took {duration}", _ => { }))
                {
                    var sheetTextTilesTask = Task.Run(() =>
                    {
                        // Queries the project again only when the phrase differs from the cached
                        // one.
                        if (CurrentSheetTextResults?.SearchTerm != SearchFilter)
                        {
                            CurrentSheetTextResults = new SheetTextSearchResults(SearchFilter,
                                Project.DataModel.Projects.SearchSheetTexts(Project, SearchFilter));
                        }

                        // Keeps only text hits whose sheet is in SheetsFilteredByTags, so tag and
                        // version filters also limit text results.
                        var sheetTextList = CurrentSheetTextResults.SheetTextResults?
                            .Select(sheet => SheetsFilteredByTags?.Get(sheet.Key))
                            .Where(sheet => sheet != null).ToList();

                        // A section header is made only when there are hits, and it carries their
                        // count.
                        SheetSearchSection sectionHeader = null;
                        if (sheetTextList.Count > 0)
                        {
                            sectionHeader = new SheetSearchSection(SheetSectionType.SheetTextSearch,
                                SheetSearchSection.GetSheetsCount(sheetTextList.Count));
                        }

                        // Each tile gets its sheet's hit count from the results dictionary.
                        var sheetTiles = sheetTextList
                            .Select(sheet => CreateSheetTileViewModel(sheet, searchTerms,
                                CurrentSheetTextResults.SheetTextResults, sectionHeader))
                            .OrderBy(sheet => sheet.Sheet, sheetComparer);

                        // This task writes only sheetTextTiles and the other only bothTiles, so
                        // the two never share a list.
                        sheetTextTiles.AddRange(sheetTiles);
                    });

                    // Matches every filtered sheet against searchTerms on a second thread-pool
                    // thread.
                    var searchNameTask = Task.Run(() =>
                    {
                        var sheetsList = SheetsFilteredByTags?
                            .Where(sheet => MatchNameDescription(sheet.Value, searchTerms)).ToList();

                        SheetSearchSection sectionHeader = null;
                        if (sheetsList.Count > 0)
                        {
                            sectionHeader = new SheetSearchSection(SheetSectionType.TitleAndDescriptionSearch,
                                SheetSearchSection.GetSheetsCount(sheetsList.Count));
                        }

                        var sheetTiles = sheetsList
                            .Select(sheet => CreateSheetTileViewModel(sheet.Value, searchTerms, null, sectionHeader))
                            .OrderBy(sheet => sheet.Sheet, sheetComparer);

                        bothTiles.AddRange(sheetTiles);
                    });

                    // Both lists are complete only after both tasks finish, so merging waits here.
                    await Task.WhenAll(new[] {sheetTextTilesTask, searchNameTask});

                    // we want name/description results to be first
                    bothTiles.AddRange(sheetTextTiles);
                    // Updates the empty-state properties on the main thread before the tiles are
                    // returned.
                    HandleNoResults(bothTiles);
                    return bothTiles.ToArray();
                }
            }

            // With no search, tiles have no terms, hit count or section; a null
            // SheetsFilteredByTags gives a null array.
            var sheetTiles = SheetsFilteredByTags?.Select(sheet => CreateSheetTileViewModel(sheet.Value))
                .OrderBy(x => x.Sheet, sheetComparer)
                .ToArray();
            HandleNoResults(sheetTiles);
            return sheetTiles;
        }

        /// <summary>
        /// Sets the empty-state properties; scheduled on the main thread because it is called from
        /// the asynchronous search path.
        /// </summary>
        private void HandleNoResults(IEnumerable<SheetTileViewModel> sheetTiles)
        {
            RxApp.MainThreadScheduler.Invoke(() =>
            {
                var isSearching = !string.IsNullOrEmpty(SearchFilter);

                SearchOrFiltersActive = isSearching || NumberOfSelectedFilters > 0;
                // True only for a non-null empty sequence; null tiles take the else branch and
                // hide the empty state.
                if (sheetTiles?.Any() == false)
                {
                    if (isSearching)
                    {
                        // The empty-result event fires only for a search, not for filters alone.
                        Events.SheetListSearchEmptyResults.Fire(new SheetSearchEventArgs(null, SearchFilter));
                    }

                    // No caption while a search or filter is active; the placeholder caption only
                    // when nothing narrows the list.
                    NoResultsCaption = SearchOrFiltersActive ? null : Resources.SheetsPlaceholderCaption;
                    ShowNoResults = true;
                }
                else
                {
                    ShowNoResults = false;
                }
            });
        }

        /// <summary>
        /// The hit count is the length of the sheet's entry keyed by Uid, e.g. 4 texts give 4; no
        /// dictionary or no entry gives 0.
        /// </summary>
        private SheetTileViewModel CreateSheetTileViewModel(ISheetListItem sheet, string[] search = null,
            Dictionary<string, List<SheetText>> sheetText = null, SheetSearchSection group = null)
        {
            if (sheetText == null)
            {
                sheetText = new Dictionary<string, List<SheetText>>();
            }

            return new SheetTileViewModel(sheet, search, sheetText.Get(sheet.Uid)?.Count ?? 0, group);
        }

        /// <summary>
        /// The selection queries are lazy but are fully enumerated while dynamicTags is built,
        /// before Tags is cleared at the end, so they still read the old models.
        /// </summary>
        private void FillTags(Project project)
        {
            var dynamicTags = new List<FilterModel>();
            if (project != null)
            {
                var selectedTags = Tags.Where(x => x.IsSelected);
                var selectedUserTags = selectedTags.Select(x => x.Name);
                // Project tag models hold the tag string as their value and static filters hold
                // true, which separates the two kinds.
                var selectedStaticTags = selectedTags.Where(x => !(x.Value is string));

                var comparer =
                    new NaturalSortComparer<FilterModel>(model => model.Name);

                dynamicTags.Add(new FilterModel(Resources.ProjectTags, FilterModelType.Header));

                // Project tags are sorted by name with a natural order, e.g. "Level 2" before
                // "Level 10".
                dynamicTags.AddRange(project.Summary.Tags.Select(tag => new FilterModel(
                    tag,
                    tag,
                    SheetFilterTypes.Tag,
                    x => x.HistorySet.HasTag(tag),
                    isSelected: selectedUserTags.Contains(tag))).OrderBy(x => x, comparer));

                // A second header separates project tags from the fixed sheet filters.
                dynamicTags.Add(new FilterModel(Resources.SheetFilters, FilterModelType.Header));

                dynamicTags.AddRange(CreateStaticTagFilterModels(project, selectedStaticTags));
            }

            // Cleared and refilled in one pass, so Tags never mixes old and new models.
            Tags.ClearIfNotEmpty();
            Tags.AddRange(dynamicTags);
        }

        private void CreateVersionSetsFilterModels(Project project)
        {
            VersionSets.ClearIfNotEmpty();
            // The current set wraps the whole project, and its count is the number of history
            // sets.
            var currentVersionSet = new VersionSet(project) {Name = Resources.FilterCurrentSet};
            // The current set is selected at start, so the first NumberOfSelectedFilters is 0 for
            // version sets.
            SelectedVersionSet =
                new FilterModel(Resources.FilterCurrentSet,
                    new SheetVersionViewModel(currentVersionSet, false),
                    SheetFilterTypes.Version, count: project.HistorySets.Count, isSelected: true);
            VersionSets.Add(SelectedVersionSet);

            // Skips version sets without sheets; each model accepts history sets belonging to its
            // set and picks the sheet version from that set.
            VersionSets.AddRange(project.VersionSets
                .Where(versionSet => versionSet.Sheets.Count > 0)
                .Select(versionSet => new FilterModel(
                    versionSet.Name,
                    new SheetVersionViewModel(versionSet, false),
                    SheetFilterTypes.Version,
                    x => x.HistorySet.HasSheetSet(versionSet),
                    x => x.Versions.First(y => y.VersionSet == versionSet), versionSet.Sheets.Count))
                .Reverse());
        }

        /// <summary>
        /// Builds the fixed filters; each holds true as its value so FillTags can tell them apart,
        /// and selection is restored by matching localized names.
        /// </summary>
        private List<FilterModel> CreateStaticTagFilterModels(
            Project project, IEnumerable<FilterModel> selectedTags)
        {
            var selected = selectedTags.Select(x => x.Name);

            return new List<FilterModel>()
            {
                new FilterModel(
                    Resources.PublishedToProject,
                    true,
                    SheetFilterTypes.MasterAnnotation,
                    x => x.HasMasterAnnotations,
                    iconTemplate: "Master", isSelected: selected.Contains(Resources.PublishedToProject)),
                new FilterModel(
                    Resources.PersonalMarkups,
                    true,
                    SheetFilterTypes.Annotation,
                    x => x.HasPersonalAnnotations,
                    iconTemplate: "Personal", isSelected: selected.Contains(Resources.PersonalMarkups)),
                new FilterModel(
                    Resources.Tasks,
                    true,
                    SheetFilterTypes.Tasks, x => x.HasTaskStamps,
                    iconTemplate: "CheckMarkCircle", isSelected: selected.Contains(Resources.Tasks)),
                new FilterModel(
                    Resources.Documents,
                    true,
                    SheetFilterTypes.Attachment,
                    x => x.HasAttachments,
                    iconTemplate: "Documents_old", isSelected: selected.Contains(Resources.Documents)),
                new FilterModel(
                    Resources.Rfis,
                    true,
                    SheetFilterTypes.Rfi,
                    x => x.HasRfis,
                    iconTemplate: "Rfis", isSelected: selected.Contains(Resources.Rfis)),
                new FilterModel(
                    Resources.RecentSheets,
                    true,
                    SheetFilterTypes.Recent,
                    x => project.RecentHistorySets.Contains(x.HistorySet),
                    iconTemplate: "RecentlyViewed", isSelected: selected.Contains(Resources.RecentSheets)),
                new FilterModel(
                    Resources.Favorites,
                    true,
                    SheetFilterTypes.Favorites,
                    x => x.HistorySet.IsFavorite, iconTemplate: "StarOutline",
                    isSelected: selected.Contains(Resources.Favorites)),
                new MostOpenedSheetsFilterModel(Resources.MostViewedSheets,
                    selected.Contains(Resources.MostViewedSheets))
            };
        }

        /// <summary>
        /// Matching itself lives in the sheet item.
        /// </summary>
        private bool MatchNameDescription(ISheetListItem sheetViewModel, string[] searchTerms)
        {
            return sheetViewModel.FilterOnNameDescription(searchTerms);
        }

        /// <summary>
        /// E.g. a non-current version set and two selected tags give 1 + 2 = 3.
        /// </summary>
        public void UpdateNumberOfSelectedFilters()
        {
            NumberOfSelectedFilters =
                (SelectedVersionSet.Name == Resources.FilterCurrentSet ? 0 : 1) + Tags.Count(x => x.IsSelected);
        }

        /// <summary>
        /// Compute tags
        /// </summary>
        public void ComputeTags()
        {
            // Uses the view model's own Project.
            ComputeTags(Project);
        }

        /// <summary>
        /// Compute tags
        /// </summary>
        public void ComputeTags(Project project)
        {
            // Recounts first so the count matches the selection being applied.
            UpdateNumberOfSelectedFilters();
            List<ISheetListItem> filteredSheets;
            if (project != null)
            {
                // Tags.ToList() passes a snapshot, so the filter runs on a fixed list.
                filteredSheets = Filter.ApplyFilter(project.HistorySets, SelectedVersionSet, Tags.ToList());
            }
            else
            {
                filteredSheets = new List<ISheetListItem>();
            }

            // Keyed by Uid, the same key used for text results; each Uid must appear once because
            // ToImmutableDictionary rejects duplicate keys.
            RxApp.MainThreadScheduler.Invoke(() => SheetsFilteredByTags = filteredSheets.ToImmutableDictionary(x => x.Uid, x => x));
        }

        /// <summary>
        /// Deselects every tag and returns to the current set; it neither recounts nor recomputes
        /// the sheet list itself.
        /// </summary>
        private void ClearAllImpl()
        {
            var selectedTags = Tags.Where(x => x.IsSelected).ToArray();
            if (selectedTags.Length != 0)
            {
                foreach (var filterModel in selectedTags)
                {
                    filterModel.IsSelected = false;
                }
            }

            // The current set is found by its localized name.
            if (VersionSets.FirstOrDefault(x => x.Name == Resources.FilterCurrentSet) is FilterModel currentSet)
            {
                SelectedVersionSet = currentSet;
            }
        }

        /// <summary>
        /// Finds the version set by Uid; if none matches, the selection stays as it was and false
        /// is returned.
        /// </summary>
        public bool SelectVersionSet(string versionSetUid)
        {
            var versionSet = VersionSets.FirstOrDefault(filterModel =>
                (filterModel.Value as SheetVersionViewModel)?.VersionSet.Uid == versionSetUid);
            if (versionSet != null)
            {
                SelectedVersionSet = versionSet;
                ComputeTags();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only project tags match; the fixed sheet filters cannot be chosen by name here.
        /// </summary>
        public bool SelectTag(string tag)
        {
            var filter = Tags
                .Where(x => x.FilterType == SheetFilterTypes.Tag)
                .FirstOrDefault(x => x.Name == tag);
            if (filter == null)
            {
                return false;
            }

            // Marks the tag as selected and recomputes the sheet list, as SelectVersionSet does.
            filter.IsSelected = true;
            ComputeTags();
            return true;
        }

        /// <summary>
        /// Applies the version-set filter and the selected tag filters to history sets and yields
        /// the chosen sheet version of each accepted stack.
        /// </summary>
        private static class Filter
        {
            /// <summary>
            /// Materializes the lazy sequence, so the filters are run once per call.
            /// </summary>
            public static List<ISheetListItem> ApplyFilter(IEnumerable<HistorySet> allSheets,
                FilterModel selectedVersion, List<FilterModel> filters) =>
                ApplyFilters(allSheets, selectedVersion, filters).ToList();

            private static IEnumerable<ISheetListItem> ApplyFilters(IEnumerable<HistorySet> sheetStacks,
                FilterModel selectedVersion, List<FilterModel> filters)
            {
                // The version filter is handled separately; only selected non-version filters are
                // applied below.
                var nonVersionEnabledFilters = filters
                    .Where(x => x.IsSelected && x.FilterType != SheetFilterTypes.Version)
                    .ToArray();
                var aggregateFilters = nonVersionEnabledFilters
                    .Where(x => x.NeedsAggregate);

                // Aggregate stats are computed over all history sets before the per-sheet checks
                // read them.
                foreach (var filter in aggregateFilters)
                {
                    filter.ComputeAggregateStats(sheetStacks);
                }

                foreach (var sheetStack in sheetStacks)
                {
                    // The version filter is tested against each stack's current sheet.
                    var versionFilterAccepted = selectedVersion.IsSheetAccepted(sheetStack.Current);

                    if (versionFilterAccepted)
                    {
                        // Picks the sheet version for the chosen set; when none is given, e.g. for
                        // the current set, the current sheet is used.
                        var versionedSheet = selectedVersion.SelectSheet(sheetStack) ?? sheetStack.Current;

                        // All selected filters must accept the sheet; with none selected, All
                        // returns true and every version-accepted sheet passes.
                        if (nonVersionEnabledFilters.All(x =>
                            x.IsSheetAccepted(versionedSheet)))
                        {
                            yield return versionedSheet;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a phrase with its text hits keyed by sheet Uid; GetSheetTiles compares SearchTerm
        /// to decide whether to reuse the cache.
        /// </summary>
        public class SheetTextSearchResults

        {
            public string SearchTerm { get; }
            public Dictionary<string, List<SheetText>> SheetTextResults { get; }

            public SheetTextSearchResults(string searchTerm,
                Dictionary<string, List<SheetText>> results)
            {
                SearchTerm = searchTerm;
                SheetTextResults = results;
            }
        }
    }
}
