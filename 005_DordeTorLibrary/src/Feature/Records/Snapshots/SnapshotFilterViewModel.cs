/*
 * Holds the filter state for a project's snapshot list: selected sheets, a created date range and
 * search text. Each change refreshes cached values (UTC dates, split search terms, the set of
 * selected sheet uids), recounts the active filter groups and raises FilterUpdated, so the list
 * can re-run Accept on each snapshot. SheetList is a live, distinct, naturally sorted list of the
 * sheets that the project's snapshots refer to, and it is built only when a project is given.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using static DordeTor.Utils.Extensions.ObservableExtensions;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public class SnapshotFilterViewModel : DetailDrawerViewModelBase
    {
        [Reactive] public DateTime? CreatedAfter { get; set; }

        [Reactive] public DateTime? CreatedBefore { get; set; }

        [Reactive] public int NumberOfSelectedFilters { get; private set; }

        [Reactive] public string SearchText { get; set; }

        public DerivedCollection<SheetViewModel> SheetList { get; }

        public ObservableCollection<SheetViewModel> SelectedSheets { get; }

        public ReactiveCommand<Unit, Unit> ClearAll { get; }

        public event EventHandler FilterUpdated;

        /// <summary>
        /// Union of the SheetUids of all selected sheet view models; an empty set means no sheet
        /// filter.
        /// </summary>
        private HashSet<string> selectedSheetUids = new HashSet<string>();
        private string[] searchTerms;
        private DateTime? createdAfterUtc;
        private DateTime? createdBeforeUtc;

        private readonly Project project;

        public SnapshotFilterViewModel(Project project)
        {
            Title = DordeTor.Localization.Resources.Filters;

            this.project = project;

            SelectedSheets = new ObservableCollection<SheetViewModel>();
            SelectedSheets.CollectionChanged += SelectedSheets_CollectionChanged;

            this.WhenAnyValue(x => x.CreatedAfter, x => x.CreatedBefore)
                .Subscribe(() =>
                {
                    // Converted to UTC once here, so Accept compares the cached values without
                    // converting on every call.
                    createdAfterUtc = CreatedAfter?.ToUniversalTime();
                    createdBeforeUtc = CreatedBefore?.ToUniversalTime();
                    UpdateFilters();
                })
                .AddTo(disposables);

            this.WhenAnyValue(x => x.SearchText)
                .Subscribe(_ =>
                {
                    // Splits the trimmed text on the localized separators. Null text leaves
                    // searchTerms null, and that null is what SnapshotFilterFunction receives.
                    searchTerms = SearchText?.Trim().Split(Constants.LocalizedSearchSeparators);
                    UpdateFilters();
                })
                .AddTo(disposables);

            // StartWith(false) keeps ClearAll disabled until a filter count arrives.
            var canClearAllObs = this.WhenAnyValue(x => x.NumberOfSelectedFilters)
                .Select(filterCount => filterCount > 0)
                .StartWith(false);

            ClearAll = ReactiveCommandEx.Create(canClearAllObs, ClearAllImpl);

            // Without a project, SheetList stays null while the other filters still work.
            if (this.project == null) return;

            // Keeps snapshots that have a sheet, maps them to their sheet, removes duplicates and
            // wraps each sheet in a view model. It then sorts by name naturally and
            // case-insensitively (so "Sheet 2" comes before "Sheet 10") and delivers changes on
            // the main thread. disposeItems is false, so the chain does not dispose the sheets or
            // their view models.
            SheetList = project.Snapshots.DeriveFilter(x => x.Sheet != null)
                .ChainProjection(x => x.Sheet, disposeItems: false)
                .ChainDistinct()
                .ChainProjection(x => new SheetViewModel(x), disposeItems: false)
                .ChainOrder(new NaturalSortComparer<SheetViewModel>(x => x.Sheet.Name, StringComparer.InvariantCultureIgnoreCase))
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);
        }

        private void ClearAllImpl()
        {
            // Nulling the dates and SearchText fires their subscriptions, and each of these calls
            // UpdateFilters. Clear raises CollectionChanged, which rebuilds selectedSheetUids and
            // updates the filters once more.
            CreatedAfter = null;
            CreatedBefore = null;
            SearchText = null;
            searchTerms = null;
            selectedSheetUids = new HashSet<string>();
            SelectedSheets.Clear();
        }

        public bool Accept(Snapshot snapshot)
        {
            if (selectedSheetUids.Count > 0)
            {
                if (!selectedSheetUids.Contains(snapshot.Sheet?.Uid)) return false;
            }

            if (createdAfterUtc != null)
            {
                // Uses CreatedDate when present, otherwise UserCreatedDate. The lower bound is
                // inclusive, so a snapshot created exactly at CreatedAfter passes.
                if (createdAfterUtc > (snapshot.CreatedDate ?? snapshot.UserCreatedDate)) return false;
            }

            if (createdBeforeUtc != null)
            {
                // The upper bound is exclusive: a snapshot created exactly at CreatedBefore is
                // rejected.
                if (createdBeforeUtc <= (snapshot.CreatedDate ?? snapshot.UserCreatedDate)) return false;
            }

            var textMatches = snapshot.SnapshotFilterFunction(searchTerms);
            if (!textMatches) return false;

            return true;
        }

        private void SelectedSheets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            selectedSheetUids = SelectedSheets.SelectMany(x => x.SheetUids).ToHashSet();

            UpdateFilters();
        }

        private void UpdateFilters()
        {
            // Counts filter groups, not values. The sheet selection and the date range each count
            // as one and search text is not counted, so two sheets plus only CreatedBefore gives
            // 2.
            NumberOfSelectedFilters = new[]
                {
                    SelectedSheets.Any(),
                    CreatedAfter != null || CreatedBefore != null
                }
                .Count(isFilterApplied => isFilterApplied);

            // Raised on every change, even when the count stays the same.
            FilterUpdated?.Invoke(this, EventArgs.Empty);
        }
    }
}
