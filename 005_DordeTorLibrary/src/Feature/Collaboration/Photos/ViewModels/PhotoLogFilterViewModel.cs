namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    using System;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Reactive;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;
    using DataModels;
    using DynamicData;
    using DynamicData.Binding;
    using Events;
    using Admin.UserManagement.ViewModels;
    using Records.ProjectList;
    using ReactiveUI;
    using ReactiveUI.Fody.Helpers;
    using Library.ViewModels;
    using Library.ViewModels.Detail;
    using Utils.Comparers;
    using Localization;
    using Properties;
    using Utils;
    using Library.Utils;
    using DordeTor.Utils;
    using DordeTor.Utils.Extensions;

    /// <summary>
    /// The filter view model is responsible for using the values it is bound to, to create the filter views.
    /// </summary>
    public class PhotoLogFilterViewModel : DetailDrawerViewModelBase
    {
        /// <summary>
        /// The array of search terms used for checking against a photo's name.
        /// </summary>
        private string[] searchTerms;

        /// <summary>
        /// The events dependency.
        /// </summary>
        private DordeTorEvents events;

        /// <summary>
        /// True if currently resetting the filter state to its default.
        /// </summary>
        private bool clearing = false;

        /// <summary>
        /// The sort type order filter is currently using
        /// </summary>
        private PhotoLogSortType sortTypeState;

        /// <summary>
        /// The sort order filter is currently using
        /// </summary>
        private Autodesk.RALNONO.AnalyticsLib.SortOrder sortOrderState;

        /// <summary>
        /// The settings dependency.
        /// </summary>
        private ISettings settings;

        /// <summary>
        /// This event is fired whenever the filters values are changed.
        /// </summary>
        public event EventHandler FilterUpdated;

        /// <summary>
        /// Gets or sets the phrase entered in the filter search field.
        /// </summary>
        [Reactive]
        public string SearchText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the Date Taken filter instead of the Created Filter.
        /// </summary>
        [Reactive]
        public bool UseTakenOnDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use the Date Created filter instead of the Taken Filter.
        /// </summary>
        [Reactive]
        public bool UseAddedOnDate { get; set; }

        /// <summary>
        /// Gets or sets the current date range filter values.
        /// </summary>
        [Reactive]
        public DateRangeViewModel DateRange { get; set; }
        
        /// <summary>
        /// Gets the current date range filter options.
        /// </summary>
        public DateRangeViewModel[] DateRangeViewModels { get; }

        /// <summary>
        /// Gets the number of filters currently applied.
        /// </summary>
        [Reactive]
        public int NumberOfSelectedFilters { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether a photo must carry all selected tags instead of any of them.
        /// </summary>
        [Reactive]
        public bool PhotoTagsAndOperator { get; set; }

        /// <summary>
        /// Gets the list of users in this project to filter on.
        /// </summary>
        ///<remarks>
        /// While this could be a ReadOnlyObservableCollection of Project.ActiveUsers, we must
        /// append viewmodel data to the Project.ActiveUsers to support this filter.
        /// This UserList is the base data type that will be sorted, removing users in the
        /// SelectedUsers list, NOT the original UserList data.
        ///</remarks>
        public ObservableCollectionExtended<UserViewModel> UserList { get; } = new ();

        /// <summary>
        /// Gets the list of users that are used to filter on.
        /// </summary>
        public ObservableCollection<UserViewModel> SelectedUsers { get; }

        //Backing List for hashset to use for filtering.
        private HashSet<string> selectedCreatorOxygenIds = new ();
        private HashSet<string> selectedCreatorEmails = new ();

        /// <summary>
        /// Gets the list of sheets in this project to filter on.
        /// </summary>
        public SheetViewModel[] SheetList { get; }

        /// <summary>
        /// Gets the list of sheets that are used to filter on.
        /// </summary>
        public ObservableCollection<SheetViewModel> SelectedSheets { get; }

        //Backing List for hashset to use for filtering.
        private HashSet<string> selectedSheetUids = new ();
        /// <summary>
        /// Gets the list of Media types in this project to filter on.
        /// </summary>
        public System.Collections.Immutable.ImmutableArray<DisplayEnum<MediaType>> MediaTypeList { get;  }

        /// <summary>
        /// Gets the list of MediaTypes to use for filtering.
        /// </summary>
        public ObservableCollection<DisplayEnum<MediaType>> SelectedMediaTypes { get; }

        /// <summary>
        /// PhotosHub can display photos from multiple project. This is the project to which the photo currently selected belongs.
        /// </summary>
        public Project Project { get;  }

        /// <summary>
        /// Provides access to the view to clear all filters that have values.
        /// Does not clear the date type state (i.e. date created vs date taken), all filters can be cleared
        /// consecutively and repeatedly.
        /// </summary>
        public ReactiveCommand<Unit, Unit> ClearAll { get; }

        /// <summary>
        /// Gets view model of the filtering input for photo tags
        /// </summary>
        public PhotoTagsControlViewModel PhotoTagsControlViewModel { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PhotoLogFilterViewModel"/> class.
        /// </summary>
        /// <param name="project">
        /// Project of photo currently selected; can be across multiple project.
        /// Should be used for properties that are project agnostic.
        /// </param>
        /// <param name="startFilters">Determines the filters that should be pre-populated upon loading.</param>
        /// <param name="events">Project events to observe for hierarchy changes.</param>
        /// <param name="sortTypeObservable">Observable of sort type change.</param>
        /// <param name="sortOrderObservable">Observable of sort order change.</param>
        /// <param name="settings">The activated settings to load/save filters.</param>
        public PhotoLogFilterViewModel(Project project, AppliedFilter[] startFilters, DordeTorEvents events, IObservable<PhotoLogSortType> sortTypeObservable, IObservable<Autodesk.RALNONO.AnalyticsLib.SortOrder> sortOrderObservable, ISettings settings)
        {
            this.events = events;
            this.settings = settings;
            Project = project;
            Title = Resources.PhotoFilterTitle;

            // Changing the tag selection reports analytics and recounts the active filters. The
            // filtered view is told through the FilterUpdated event.
            PhotoTagsControlViewModel = new PhotoTagsControlViewModel(Project, events, ReactiveCommand.Create(() =>
            {
                FireFilterEvent();
                UpdateFilters();
            }));
            
            this.WhenChanged(x => x.PhotoTagsAndOperator)
                .Subscribe(_ =>
                {
                    FireFilterEvent();
                    UpdateFilters();
                }).AddTo(disposables);

            // Date Taken is the default date basis.
            UseTakenOnDate = true;
            // MediaType.None is left out so it never appears as a choice in the filter.
            MediaTypeList = EnumMemberCache
                .GetEnumValues(typeof(MediaType))
                .Where(x => (MediaType)x != MediaType.None)
                .Select(x => new DisplayEnum<MediaType>((MediaType)x))
                .ToImmutableArray();
            var userComparer = new NaturalSortComparer<UserViewModel>(x => x.Name).AddTo(disposables);
            //Add Changeset Notifications to UserViewModels
            var userViewModelChangeSet = project.ActiveUsers
                .AsObservableChangeSet()
                .Transform(x => new UserViewModel(x));
            //Dispose and Sort Changeset Observables
            userViewModelChangeSet
                .Sort(userComparer)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Bind(UserList)
                .ObserveOn(RxApp.MainThreadScheduler)
                .DisposeMany()
                .Subscribe();
            // The selected collections are created before ApplyFilters runs at the end of the
            // constructor, so restored selections go through the same handlers.
            SelectedUsers = new ObservableCollection<UserViewModel>();
            SelectedSheets = new ObservableCollection<SheetViewModel>();
            SelectedMediaTypes = new ObservableCollection<DisplayEnum<MediaType>>();
            DateRangeViewModels = DateRangeViewModel.GetPhotoLogDefaultDateRanges();
            // These handlers are removed again when disposables is disposed, so a disposed view
            // model stops reacting to selection changes.
            SelectedUsers.CollectionChanged += SelectedUsers_CollectionChanged;
            SelectedSheets.CollectionChanged += SelectedSheets_CollectionChanged;
            SelectedMediaTypes.CollectionChanged += SelectedMediaTypes_CollectionChanged;
            disposables.Add(() =>
            {
                SelectedUsers.CollectionChanged -= SelectedUsers_CollectionChanged;
                SelectedSheets.CollectionChanged -= SelectedSheets_CollectionChanged;
                SelectedMediaTypes.CollectionChanged -= SelectedMediaTypes_CollectionChanged;
            });
            // Each sheet view model can cover several sheet uids. The sheet handler flattens them
            // so that any of them matches.
            SheetList = project.CurrentSet
                .Select(sheet => new SheetViewModel(sheet))
                .ToArray();
            // The latest sort type and order are kept only so they can be attached to the filter
            // analytics events.
            sortTypeObservable.Subscribe(x => sortTypeState = x).AddTo(disposables);
            sortOrderObservable.Subscribe(x => sortOrderState = x).AddTo(disposables);

            // Watching the Start and End members, not just DateRange, catches edits made inside a
            // custom range. The throttle merges quick edits into a single event and recount.
            this.WhenChanged(x => x.DateRange)
                .ToUnit()
                .Merge(this.WhenChanged(x => x.DateRange.Start).ToUnit())
                .Merge(this.WhenChanged(x => x.DateRange.End).ToUnit())
                .Throttle(Constants.AnalyticsSelectionDebounce)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ =>
                {
                    FireFilterEvent();
                    UpdateFilters();
                }).AddTo(disposables);

            // The search terms are split after the typing debounce, and items are then refiltered.
            // A null SearchText leaves searchTerms null.
            this.WhenAnyValue(x => x.SearchText)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(_ =>
                {
                    this.searchTerms = SearchText?.Trim().Split(Constants.LocalizedSearchSeparators);
                    this.UpdateFilters();
                })
                .AddTo(this.disposables);

            // This is a separate, longer debounce used only to report search analytics. Null text
            // is never reported, but empty text is.
            this.WhenAnyValue(x => x.SearchText)
                .Where(filter => filter != null)
                .Throttle(Constants.AnalyticsTypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(filter => events.Searched.Fire(new SearchedEventArgs(ApplicationArea.PhotoLog, filter)))
                .AddTo(this.disposables);

            //  Setup the filter clear button binding:
            var clearCommandEnabled =
                this.WhenAnyValue(x => x.NumberOfSelectedFilters)
                    .Select(filterCount => filterCount > 0)
                    .StartWith(false);

            this.ClearAll = ReactiveCommandEx.Create(
                clearCommandEnabled,
                ClearAllImpl);

            // This runs last so that every list and handler it depends on already exists.
            this.ApplyFilters(startFilters);
        }

        /// <summary>
        /// Applies a set of filters (useful for sent for persistence).
        /// </summary>
        /// <param name="filters">Filters.</param>
        public void ApplyFilters(AppliedFilter[] filters)
        {
            // A null array means there is nothing to restore.
            if (filters == null) {
                return;
            }
            
            foreach (var filter in filters.EmptyIfNull())
            {
                // Filters with no values are skipped, so an empty saved entry never clears the
                // current selection.
                if (!filter.Values.AnyAndNotNull())
                    continue;

                switch (filter.Key)
                {
                    case nameof(SearchText):
                        this.SearchText = filter.Values.FirstOrDefault();
                        break;

                    // Saved uids that no longer match a sheet are dropped. Adding the sheets
                    // raises CollectionChanged, which rebuilds the uid set and the filter count.
                    case "Sheets":
                        var sheets = filter.Values
                            .Select(x => Array.Find(this.SheetList, y => y.Uid == x))
                            .Where(x => x != null)
                            .ToArray();

                        this.SelectedSheets.AddRange(sheets);
                        break;

                    // Users are looked up in UserList, which is filled through a main-thread
                    // binding. A user is found here only if that list is already populated when
                    // this runs.
                    case "Users":
                        var users = filter.Values.Select(x => this.UserList.FirstOrDefault(y => y.ObjectUid == x))
                            .Where(x => x != null)
                            .ToArray();

                        this.SelectedUsers.AddRange(users);
                        break;

                    case "MediaTypes":
                        var media = filter.Values.Select(x => this.MediaTypeList.FirstOrDefault(y => y.Value == (MediaType)EnumMemberCache.GetEnumMemberByName(typeof(MediaType), x)))
                            .Where(x => x != null)
                            .ToArray();

                        this.SelectedMediaTypes.AddRange(media);
                        break;

                    // Saved date bounds are recognised but not restored.
                    case "CreatedBefore":
                        break;

                    case "CreatedAfter":
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Gets an array of all filters currently applied to this filter view model.
        /// </summary>
        /// <returns>An array of the currently applied filters.</returns>
        public AppliedFilter[] GetAppliedFilters()
        {
            // Only sheets are written out for saving, so ApplyFilters gets back only sheets from
            // this method.
            var filters = new List<AppliedFilter>();

            if (this.SelectedSheets.Any())
            {
                filters.Add(new AppliedFilter
                {
                    Key = "Sheets",
                    Values = this.SelectedSheets.Select(x => x.Uid).ToArray()
                });
            }

            return filters.ToArray();
        }

        /// <summary>
        /// Checks whether a given option should be filtered out.
        /// </summary>
        /// <param name="item">The photo log item to processes.</param>
        /// <returns><c>True</c> if processing should continue, else <c>false</c> to reject this option.</returns>
        public bool Accept(PhotoLogItem item)
        {
            switch (item.Photo)
            {
                case Photo photo:
                    // The user filter matches on creator email. Selected users with an empty email
                    // add nothing to this set, so selecting only such users rejects nothing.
                    if (this.selectedCreatorEmails.Count > 0 && !this.selectedCreatorEmails.Contains(photo.CreatedByEmail))
                    {
                        return false;
                    }

                    // A photo with no current history set yields a null uid, so it is rejected
                    // whenever any sheet is selected.
                    if (this.selectedSheetUids.Count > 0 && !this.selectedSheetUids.Contains(photo.HistorySet?.Current?.Uid))
                    {
                        return false;
                    }

                    // The tag filter applies only when at least one tag is selected. A photo with
                    // no tag entry counts as having no tags, so any tag selection rejects it.
                    if (this.PhotoTagsControlViewModel.SelectedTags.Any())
                    {
                        var photoTags = Project.PhotoUIDToPhotoTags.Get(photo.Uid);
                        var photoTagNames = photoTags?.Select(x => x.TagName) ?? Enumerable.Empty<string>();

                        if (this.PhotoTagsAndOperator)
                        {
                            if (!this.PhotoTagsControlViewModel.SelectedTags.All(tag => photoTagNames.Contains(tag.TagName)))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (!this.PhotoTagsControlViewModel.SelectedTags.Any(tag => photoTagNames.Contains(tag.TagName)))
                            {
                                return false;
                            }
                        }
                    }

                    break;
            }

            // The photo-type checks above apply only when item.Photo is a Photo; the date, media
            // type and search checks below run for every item.
            if (this.DateRange != null && DateRange.Type != DateRangeFilterType.Empty)
            {
                var start = this.DateRange.Start?.ToUniversalTime();
                // End is pushed forward one day so the whole end day counts. For example, an end
                // of 10 March keeps a photo taken on 10 March at 18:00, because the cutoff is 11
                // March at 00:00 UTC.
                var end = this.DateRange.End?.ToUniversalTime().AddDays(1);

                // If the chosen date is null, this falls back to the user created date. With Date
                // Taken selected, a photo that has no taken date is therefore filtered by its
                // added date.
                var date = (this.UseTakenOnDate ? item.Photo.TakenOnDate : item.Photo.UserCreatedDate) ?? item.Photo.UserCreatedDate;

                // When both ends are set, a date outside either bound is rejected here. The two
                // checks below handle a range that is open on one side.
                if (start.HasValue && end.HasValue &&
                    (date < start.Value || date > end.Value))
                {
                    return false;
                }

                if (start.HasValue && date < start.Value)
                {
                    return false;
                }

                if (end.HasValue && date > end.Value)
                {
                    return false;
                }
            }

            // Media type filtering
            if (this.SelectedMediaTypes.Any())
            {
                // A 360 photo is matched only by the Photo360 type, even if it could also be read
                // as a photo. A photo is Video only when it is not 360, and Photo only when it is
                // neither.
                if (item.Photo.Is360)
                {
                    if (!this.SelectedMediaTypes.Any(x => x.Value == MediaType.Photo360))
                        return false;
                }
                else if (item.Photo.IsVideo)
                {
                    if (!this.SelectedMediaTypes.Any(x => x.Value == MediaType.Video))
                        return false;
                }
                else
                {
                    if (!this.SelectedMediaTypes.Any(x => x.Value == MediaType.Photo))
                        return false;
                }
            }

            // Test the search terms
            return FilterUtils.Filter(this.searchTerms, item.Title, item.Caption, item.Photo.CreatedByName);
        }

        /// <summary>
        /// Handle a change in the selected user filter collection, recompute
        /// filters, refilter the option list.
        /// </summary>
        /// <param name="sender">The hierarchy filter collection that was changed.</param>
        /// <param name="_">EventArgs.</param>
        private void SelectedUsers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs _)
        {
            // The email set is rebuilt from scratch on every change, so the order of adds and
            // removes does not matter.
            selectedCreatorEmails = this.SelectedUsers
                .Select(x => x.Email)
                .Where(x => !string.IsNullOrEmpty(x))
                .ToHashSet();

            this.FireFilterEvent();
            this.UpdateFilters();
        }

        /// <summary>
        /// Handle a change in the selected sheet filter collection, recompute
        /// filters, refilter the option list.
        /// </summary>
        /// <param name="sender">The sheet filter collection that was changed.</param>
        /// <param name="_">EventArgs.</param>
        private void SelectedSheets_CollectionChanged(object sender, NotifyCollectionChangedEventArgs _)
        {
            // The sheet uid set is likewise rebuilt from the current selection on every change.
            this.selectedSheetUids = this.SelectedSheets
                .SelectMany(x => x.SheetUids)
                .ToHashSet();

            this.FireFilterEvent();
            this.UpdateFilters();
        }

        /// <summary>
        /// Handle a change in the selected MediaTypes filter collection, recompute
        /// filters, refilter the option list.
        /// </summary>
        /// <param name="sender">The hierarchy filter collection that was changed.</param>
        /// <param name="_">EventArgs.</param>
        private void SelectedMediaTypes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs _)
        {
            // Media types are read straight from SelectedMediaTypes in Accept, so there is no set
            // to rebuild here.
            FireFilterEvent();
            UpdateFilters();
        }

        /// <summary>
        /// Recompute a property indicating the number of active filters, as a convenience to the view.
        /// </summary>
        private void UpdateFilters()
        {
            // The date filter counts as active in three cases: a custom range with a start, any
            // range with an end, or a preset range other than All.
            bool isDateRangeFilterApplicable = this.DateRange != null &&
                                                      ((this.DateRange.Type == DateRangeFilterType.Custom
                                                        && this.DateRange.Start.HasValue)
                                                       || this.DateRange.End.HasValue
                                                       || (this.DateRange.Type != DateRangeFilterType.Empty
                                                           && this.DateRange.Type != DateRangeFilterType.Custom));

            // Each kind of filter adds at most one to the count. Search text is not counted.
            var filters = new[]
            {
                this.SelectedUsers.Any(),
                this.SelectedSheets.Any(),
                isDateRangeFilterApplicable,
                this.SelectedMediaTypes.Any(),
                PhotoTagsControlViewModel?.SelectedTags.Any() ?? false,
            };

            this.NumberOfSelectedFilters = filters.Count(isFilterApplied => isFilterApplied);
            // Listeners use this event to run Accept again over the items.
            this.FilterUpdated?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The implementation to clear all the filters.
        /// </summary>
        private void ClearAllImpl()
        {
            // The clearing flag stops each collection and tag clear below from firing its own
            // PhotosFiltered event. After everything is cleared, a single event is fired at the
            // end.
            this.clearing = true;
            this.SelectedUsers.ClearIfNotEmpty();
            this.SelectedSheets.ClearIfNotEmpty();
            this.SelectedMediaTypes.ClearIfNotEmpty();

            this.PhotoTagsControlViewModel?.ClearSelectedTags();
            // Setting DateRange to null means Accept skips date filtering entirely. The custom
            // range entry is emptied too, so it does not come back with stale bounds when chosen
            // again.
            this.DateRange = null;
            this.DateRangeViewModels.Single(x => x.Type == DateRangeFilterType.Custom).ClearRanges();
            this.SearchText = string.Empty;
            // searchTerms is reset at once, because the SearchText subscription only updates it
            // after the typing debounce.
            this.searchTerms = null;

            var (filterTypes, tags, tagsAndOperator) = this.ActiveFilterTypes();
            events.PhotosFiltered.Fire(new PhotoSortFilterEventArgs(sortTypeState, sortOrderState, filterTypes, tags, tagsAndOperator));
            // The flag must be reset even though UpdateFilters was already called by the
            // collection handlers. Otherwise every later change would stop firing analytics
            // events.
            this.clearing = false;
        }

        public (List<Autodesk.RALNONO.AnalyticsLib.GalleryFilterType>, List<string>, bool?) ActiveFilterTypes()
        {
            var filterTypes = new List<Autodesk.RALNONO.AnalyticsLib.GalleryFilterType>();

            if (this.SelectedUsers.Any())
            {
                filterTypes.Add(Autodesk.RALNONO.AnalyticsLib.GalleryFilterType.AddedBy);
            }

            if (this.SelectedSheets.Any())
            {
                filterTypes.Add(Autodesk.RALNONO.AnalyticsLib.GalleryFilterType.Sheet);
            }

            if (this.SelectedMediaTypes.Any())
            {
                filterTypes.Add(Autodesk.RALNONO.AnalyticsLib.GalleryFilterType.PhotoType);
            }

            if (this.PhotoTagsControlViewModel?.SelectedTags.Any() ?? false)
            {
                filterTypes.Add(Autodesk.RALNONO.AnalyticsLib.GalleryFilterType.Tags);
            }

            var dateType = this.UseTakenOnDate ? Autodesk.RALNONO.AnalyticsLib.GalleryFilterType.DateTaken : Autodesk.RALNONO.AnalyticsLib.GalleryFilterType.DateAdded;
            if (this.DateRange != null && this.DateRange.Type != DateRangeFilterType.Empty &&
                this.DateRange.Type != DateRangeFilterType.Custom)
            {
                filterTypes.Add(dateType);
            }

            // A custom range is reported only once it has a start or an end. A preset range is
            // reported by the check above. Both report the same date type, chosen by
            // UseTakenOnDate.
            if (this.DateRange?.Type == DateRangeFilterType.Custom &&
                (this.DateRange?.Start.HasValue == true || this.DateRange?.End.HasValue == true))
            {
                filterTypes.Add(dateType);
            }

            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                filterTypes.Add(Autodesk.RALNONO.AnalyticsLib.GalleryFilterType.Title);
            }

            var tags = this.PhotoTagsControlViewModel?.SelectedTags?.Select(x => x.TagName).ToList() ?? new List<string>();

            // The tags operator is left null when no tags are selected, so analytics records an
            // operator only when tags are in use.
            bool? tagsAndOperatorValue = default;
            if (tags.Count > 0)
            {
                tagsAndOperatorValue = this.PhotoTagsAndOperator;
            }

            return (filterTypes, tags, tagsAndOperatorValue );
        }

        /// <summary>
        /// Fire the Filter event only in the case that we're not currently in the process of clearing
        /// all the filters.
        /// </summary>
        private void FireFilterEvent()
        {
            // Events are suppressed while clearing so that Clear All reports one event instead of
            // several.
            if (!this.clearing)
            {
                var (filterTypes, tags, tagsAndOperator) = this.ActiveFilterTypes();
                events.PhotosFiltered.Fire(new PhotoSortFilterEventArgs(sortTypeState, sortOrderState, filterTypes, tags, tagsAndOperator));
            }
        }
    }
}
