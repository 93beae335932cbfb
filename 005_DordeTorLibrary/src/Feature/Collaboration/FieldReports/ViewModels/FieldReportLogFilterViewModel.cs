/*
 * Holds the filter state for a project's field report log (status toggles, author, report date
 * range and search text) and decides for each report whether it passes. Date changes and debounced
 * search text first refresh the cached date-only bounds and split search terms, then call
 * UpdateFilters; status and author changes call UpdateFilters directly. UpdateFilters recounts the
 * active filters and raises FilterUpdated, which drives FilterChanged, the log-filtered analytics
 * event and whether Reset All is enabled. Image deployment calls are passed straight to the
 * injected container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public class FieldReportLogFilterViewModel : DetailDrawerViewModelBase, IOnDemandImageDeployerContainer
    {
        private readonly DordeTorEvents events;
        private readonly AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer;

        /// <summary>
        /// True only while ResetFiltersImpl runs, so the UpdateFilters calls caused by its property
        /// sets do not fire a user-driven Cleared event; the reset fires its own Cleared event with
        /// true.
        /// </summary>
        private bool resetting;
        /// <summary>
        /// Refreshed only in the merged date/search subscription, so status or author changes reuse
        /// the terms from the last search or date change.
        /// </summary>
        private string[] searchTerms;

        [Reactive] public string SearchText { get; set; }
        [Reactive] public AssignableViewModel CreatedBy { get; set; }
        [Reactive] public DateTime? ReportAfter { get; set; }
        [Reactive] public DateTime? ReportBefore { get; set; }

        /// <summary>
        /// Date parts of the bounds, recomputed together with searchTerms, so Accept compares
        /// against midnight of the chosen day rather than the picked time.
        /// </summary>
        [Reactive] public DateTime? ReportAfterDateOnly { get; private set; }
        [Reactive] public DateTime? ReportBeforeDateOnly { get; private set; }

        [Reactive] public int NumberOfSelectedFilters { get; private set; }
        [Reactive] public bool ShowDrafts { get; set; }
        [Reactive] public bool ShowSubmitted { get; set; }
        [Reactive] public bool ShowArchived { get; set; }

        public Project Project { get; }
        public DerivedCollection<AssignableViewModel> Users { get; }

        public IObservable<Unit> FilterChanged { get; }
        public bool IsInDefaultState { get; private set; }
        public ReactiveCommand<Unit, Unit> ResetAll { get; }

        public event EventHandler FilterUpdated;

        public FieldReportLogFilterViewModel(Project project, DordeTorEvents events, AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer)
        {
            Project = project;
            this.events = events;
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;
            Title = DordeTor.Localization.Resources.IssueFilterTitle;
            SetDefaultStatuses();

            // The author list has one entry per author, kept while any of the author's reports
            // remains, sorted by display string and delivered on the UI thread.
            Users = project.FieldReports.DeriveProjection(x => new AssignableViewModel(x.CreatedBy))
                .ChainDistinct()
                .ChainOrder(x => x.DisplayString)
                .ChainSchedule(RxApp.MainThreadScheduler).AddTo(disposables);

            IsOpen = false;

            // Debounced on the UI scheduler so a burst of typing causes one recompute after the
            // pause; the same stream also feeds the Searched analytics event below.
            var searchTextUpdated = this.WhenChanged(x => x.SearchText).Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler);

            Observable
                .Merge(						
                    this.WhenChanged(x => x.ReportAfter).ToUnit(),
                    this.WhenChanged(x => x.ReportBefore).ToUnit(),
                    searchTextUpdated.ToUnit()
                )
                .Subscribe(_ =>
                {
                    // A null SearchText leaves searchTerms null; otherwise the trimmed text is
                    // split on the localized separators.
                    searchTerms = SearchText?.Trim().Split(Constants.LocalizedSearchSeparators);
                    ReportAfterDateOnly = ReportAfter?.Date;
                    ReportBeforeDateOnly = ReportBefore?.Date;
                    UpdateFilters();
                }).AddTo(disposables);

            // WhenAnyValue emits the current values on subscription, so UpdateFilters already runs
            // once in the constructor, setting NumberOfSelectedFilters and raising FilterUpdated.
            this.WhenAnyValue(x => x.ShowDrafts, x => x.ShowArchived, x => x.ShowSubmitted, x => x.CreatedBy)
                .ToUnit()
                .Subscribe(_ => UpdateFilters())
                .AddTo(disposables);

            this.WhenChanged(x => x.IsOpen)
                .Subscribe(isOpen =>
                {
                    if (isOpen)
                    {
                        events.Filters.FieldReport.Opened.Fire();
                    }
                    else
                    {
                        events.Filters.FieldReport.Closed.Fire();
                    }
                })
                .AddTo(disposables);

            searchTextUpdated
                .Where(filter => !string.IsNullOrWhiteSpace(filter))
                .Subscribe(filter => events.Searched.Fire(new SearchedEventArgs(ApplicationArea.FieldReports, filter)))
                .AddTo(disposables);

            // Wraps FilterUpdated, so each subscriber attaches its own handler and sees every
            // later UpdateFilters call.
            FilterChanged =
                Observable.FromEventPattern(h => FilterUpdated += h, h => FilterUpdated -= h).ToUnit();

            FilterChanged.Subscribe(_ => FireLogFilterEvent()).AddTo(disposables);

            // differsFromDefault is true when any filter differs from the defaults (drafts and submitted
            // shown, archived hidden, no author, no dates, empty search). It starts false, so
            // Reset All begins disabled until the first filter change.
            var differsFromDefault = FilterChanged.Select(_ => !(ShowDrafts && ShowSubmitted && !ShowArchived && ReportAfter == null && ReportBefore == null && CreatedBy == null && string.IsNullOrEmpty(SearchText))).StartWith(false);

            // IsInDefaultState is the inverse of differsFromDefault and is refreshed only when
            // FilterUpdated is raised, so it lags until UpdateFilters runs.
            differsFromDefault.Subscribe(x => IsInDefaultState = !x).AddTo(disposables);

            // Reset All is enabled only while the latest differsFromDefault value is true.
            ResetAll = ReactiveCommandEx.Create(differsFromDefault, ResetFiltersImpl);
        }

        /// <summary>
        /// Runs the checks in order and rejects on the first failure: hidden status, other author,
        /// outside the date range, then text search.
        /// </summary>
        public bool Accept(FieldReport item)
        {
            if (!ShowDrafts && item.Status == FieldReportStatus.Draft)
            {
                return false;
            }

            if (!ShowArchived && item.Status == FieldReportStatus.Archived)
            {
                return false;
            }

            if (!ShowSubmitted && item.Status == FieldReportStatus.Submitted)
            {
                return false;
            }

            // Authors are matched by comparing the report creator's Uid with the selected entry's
            // ObjectUid.
            if (CreatedBy != null && item.CreatedBy.Uid != CreatedBy.ObjectUid)
            {
                return false;
            }

            // The lower bound is inclusive from midnight of the chosen day. A report with no
            // ReportDate makes the lifted comparison false and is rejected whenever this bound is
            // set.
            if (ReportAfter != null && !(ReportAfterDateOnly <= item.ReportDate))
            {
                return false;
            }

            // Both sides are reduced to dates, so with ReportBefore at 14:00 on the 5th, a report
            // at 23:00 on the 5th still passes. A null ReportDate is rejected here too.
            if (ReportBefore != null && !(item.ReportDate?.Date <= ReportBeforeDateOnly))
            {
                return false;
            }

            if (!TextSearchMatch(searchTerms, item))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Static, so it can be used without an instance. It gathers six text fields, including the
        /// report number as a string, and leaves the matching rule to FilterUtils.Filter.
        /// </summary>
        public static bool TextSearchMatch(string[] searchTerms, FieldReport item)
        {
            var haystacks = new[]
            {
                item.FieldReportType.Name,
                item.Description,
                item.Notes,
                item.CreatedBy.FirstName,
                item.CreatedBy.LastName,                
                item.ReportNumber.ToString()
            };

            return FilterUtils.Filter(searchTerms, haystacks);
        }

        /// <summary>
        /// True only when all three status toggles are off and no author or date is set; search
        /// text is not considered.
        /// </summary>
        public bool IsEmptyFilter => !(ShowDrafts || ShowArchived || ShowSubmitted || CreatedBy != null || ReportAfter != null || ReportBefore != null);

        /// <summary>
        /// resetting is raised before any property changes so that every UpdateFilters call
        /// triggered during the reset skips the user-driven Cleared event.
        /// </summary>
        private void ResetFiltersImpl()
        {
            resetting = true;
            SetDefaultStatuses();
            CreatedBy = null;
            ReportAfter = null;
            ReportBefore = null;
            SearchText = string.Empty;
            searchTerms = null;
            events.Filters.FieldReport.Cleared.Fire(new FiltersClearedEventArgs(true));
            resetting = false;
        }

        private void SetDefaultStatuses()
        {
            ShowDrafts = true;
            ShowSubmitted = true;
            ShowArchived = false;
        }

        private void UpdateFilters()
        {
            // Uses the previous NumberOfSelectedFilters because the recount happens below, so this
            // fires only when a change empties a filter that had counted selections.
            if (IsEmptyFilter && !resetting && NumberOfSelectedFilters > 0)
            {
                events.Filters.FieldReport.Cleared.Fire(new FiltersClearedEventArgs(false));
            }

            // Each shown status counts one, the author counts one and both date bounds together
            // count one; search text is not counted. Example: the defaults show drafts and
            // submitted, giving 2, and setting either or both dates makes it 3.
            NumberOfSelectedFilters = new[] { ShowDrafts, ShowArchived, ShowSubmitted, CreatedBy != null, ReportAfter != null || ReportBefore != null }.Count(isFilterApplied => isFilterApplied);
            FilterUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Invoked on every FilterChanged emission, sending the current criteria to analytics.
        /// </summary>
        public void FireLogFilterEvent() => events.FieldReportLogFiltered.Fire(new FieldReportFilterEventArgs(SearchText, CreatedBy?.ObjectUid, ReportBefore, ReportAfter, GetSelectedStatuses().ToArray()));

        /// <summary>
        /// Statuses are added in the order Archived, Draft, Submitted, so analytics receive that
        /// order.
        /// </summary>
        public FieldReportStatus[] GetSelectedStatuses()
        {
            var selectedStatuses = new List<FieldReportStatus>();

            if (ShowArchived)
            {
                selectedStatuses.Add(FieldReportStatus.Archived);
            }

            if (ShowDrafts)
            {
                selectedStatuses.Add(FieldReportStatus.Draft);
            }

            if (ShowSubmitted)
            {
                selectedStatuses.Add(FieldReportStatus.Submitted);
            }

            return selectedStatuses.ToArray();
        }

        /// <summary>
        /// Image deployment requests are forwarded unchanged to the container passed to the
        /// constructor.
        /// </summary>
        public Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue = false)
        {
            return onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);
        }

        public Task Deprioritize(object item, bool useThumbnail)
        {
            return onDemandImageDeployerContainer.Deprioritize(item, useThumbnail);
        }

        public IResource ItemResource(object item, bool thumbnail) => onDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
