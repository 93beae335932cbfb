/*
 * Drives a project's photo log screen. It mirrors the project's photo collection into a
 * DynamicData cache keyed by Uid, turns each photo into a list item, filters it through the filter
 * view model, sorts it by the chosen key and binds the result into Photos. A change of sort type
 * or direction tears down the running pipeline and builds a new one. A filter update flows through
 * the existing pipeline as a fresh predicate. The bound Photos collection feeds the map pins
 * grouped by coordinate, the empty-state flags and the photo list handed to the share view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Autodesk.RALNONO.AnalyticsLib;
using DynamicData;
using DynamicData.Binding;
using DordeTor.Foundation.Models;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos.Services;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

namespace DordeTor.Library.Feature.Collaboration.Photos.ViewModels
{
    public class PhotoLogViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        private readonly DataModels.Project project;

        [Reactive] public bool ShowingMapTab { get; set; }
        [Reactive] public bool CameraDetected { get; set; }

        public SharePhotosDetailViewModel Share { get; }

        public PhotoLogFilterViewModel FilterViewModel { get; }

        public ObservableCollectionExtended<PhotoLogItem> Photos { get; } = new ObservableCollectionExtended<PhotoLogItem>();

        [Reactive] public ImmutableList<PhotoLogItem> SelectedPhotos { get; set; }

        /// <summary>
        /// Replaced as a whole by ReloadPins rather than edited in place, so the new reference
        /// raises the change that recomputes both map flags.
        /// </summary>
        [Reactive] public Dictionary<Primitives.PointD, ImmutableList<DataModels.IPhotoBase>> MapPhotos { get; private set; } = new Dictionary<Primitives.PointD, ImmutableList<DataModels.IPhotoBase>>();

        [Reactive] public PhotoLogSortType CurrentSortType { get; set; }
        /// <summary>
        /// Starts as true, so the first list is built in descending order of the current sort key.
        /// </summary>
        [Reactive] public bool SortDescending { get; set; } = true;

        /// <summary>
        /// These four flags are computed in the constructor from Photos, MapPhotos and the
        /// project's full photo count.
        /// </summary>
        [ObservableAsProperty] public bool ShowEmptyLogView { get; }
        [ObservableAsProperty] public bool ShowEmptyMapView { get; }
        [ObservableAsProperty] public bool ShowNoSearchResultsLogView { get; }
        [ObservableAsProperty] public bool ShowNoSearchResultsMapView { get; }

        /// <summary>
        /// The photos are always passed on with the Gallery referencer type, whatever imageOrigin
        /// is.
        /// </summary>
        public Task AddPhotos(string[] photoFiles, ImageOrigin imageOrigin, ImmutableList<PhotoTagViewModel> tags = null)
        {
            return PhotoAdder.AddSelectedGalleryPhotos(photoFiles, imageOrigin, PhotoReferencerType.Gallery,
                tags);
        }

        public PhotoAdder PhotoAdder { get; }

        private readonly PhotoOnDemandImageDeployerContainer photoOnDemandImageDeployerContainer;

        public PhotoLogViewModel(
            AppliedFilter[] startFilters,
            Action<PhotoReportSettingsViewModel> showPhotoReportSettingsDrawer,
            Action<PhotoReportOptionsDetailViewModel> showExportDrawer,
            Action<string, string> showFileDownloadedToast,
            IToastManager toastManager,
            DataModels.Project project,
            DataModels.IApplication application = null,
            ICameraService cameraService = null,
            PhotoOnDemandImageDeployerContainer onDemandImageDeployerContainer = null,
            Constructor<SharePhotosDetailViewModel> sharePhotosDetailViewModelConstructor = null,
            Constructor<PhotoAdder> photoAdderConstructor = null,
            Properties.ISettings settings = null)
        {
            this.project = project;
            // Runs on a background task, so CameraDetected may be set after construction finishes.
            CheckForCamera(cameraService);

            var currentSortType = this.WhenAnyValue(x => x.CurrentSortType);
            var sortOrder = this.WhenAnyValue(x => x.SortDescending).Select(x => x ? SortOrder.Descending : SortOrder.Ascending);
            // The filter view model receives the sort streams and is disposed together with this
            // view model.
            FilterViewModel = new PhotoLogFilterViewModel(project, startFilters, application.Events, currentSortType, sortOrder, settings).AddTo(disposables);

            // Skip(1) drops the value WhenAnyValue emits at subscription, so the sort analytics
            // event fires only on later changes, not during construction.
            currentSortType.Skip(1).ToUnit().Merge(sortOrder.Skip(1).ToUnit())
                .Subscribe(_ =>
                {
                    var (filterTypes, tags, tagsAndOperator) = FilterViewModel.ActiveFilterTypes();
                    application.Events.PhotosSorted.Fire(new PhotoSortFilterEventArgs(CurrentSortType, SortDescending ? SortOrder.Descending : SortOrder.Ascending, filterTypes, tags, tagsAndOperator));
                }).AddTo(disposables);

            // The injected constructor delegate is given a factory that builds a PhotoAdder for
            // the photo log area.
            PhotoAdder = photoAdderConstructor(_ => new PhotoAdder(project, ApplicationArea.PhotoLog, null, null, null, null, null));

            photoOnDemandImageDeployerContainer = onDemandImageDeployerContainer;

            // Both header dictionaries are passed to every PhotoLogItem the pipeline creates and
            // are kept across rebuilds of the list.
            var dateTakenHeaders = new Dictionary<DateTime, PhotoLogHeader>();
            var dateAddedHeaders = new Dictionary<DateTime, PhotoLogHeader>();
            // Keying by Uid makes a repeated add of the same photo an update rather than a
            // duplicate.
            var photoCache = new SourceCache<DataModels.IPhotoBase, string>(t => t.Uid);
            disposables.Add(photoCache);
            photoCache.AddOrUpdate(project.Photos);
            // Keeps the cache in step with the project's collection on the main thread. A Replace
            // or Move reloads the entire collection inside one Edit, so subscribers get a single
            // change set. An Add or Remove takes only items that are DataModels.Photo.
            project.Photos.ObserveCollectionChanges().ObserveOn(RxApp.MainThreadScheduler).Subscribe(x =>
            {
                switch (x.EventArgs.Action)
                {
                    case NotifyCollectionChangedAction.Add:
                        photoCache.AddOrUpdate(x.EventArgs.NewItems.OfType<DataModels.Photo>());
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        photoCache.Clear();
                        break;
                    case NotifyCollectionChangedAction.Replace:
                    case NotifyCollectionChangedAction.Move:
                        photoCache.Edit(innerCache =>
                        {
                            innerCache.Clear();
                            innerCache.AddOrUpdate(project.Photos);
                        });
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        photoCache.Remove(x.EventArgs.OldItems.OfType<DataModels.Photo>());
                        break;
                    default: return;
                }
            }).AddTo(disposables);

            // StartWith gives the filter stage an initial predicate, so the first list fills
            // without waiting for a filter change.
            var filterUpdated = Observable.FromEventPattern
                (h => FilterViewModel.FilterUpdated += h,
                    h => FilterViewModel.FilterUpdated -= h).ToUnit()
                .StartWith(Unit.Default)
                .ObserveOn(RxApp.MainThreadScheduler);

            // Each filter update emits a new delegate for the same Accept method, which makes
            // DynamicData check every item again against the current filter state.
            var filterObservablePredicate = filterUpdated.Select(_ => new Func<PhotoLogItem, bool>(FilterViewModel.Accept));
            // Holds the live pipeline subscription. The lambda registered next captures the
            // variable, so teardown disposes whichever pipeline is current at that moment.
            IDisposable myPhotoOperation = null;
            disposables.Add(() => { myPhotoOperation?.Dispose(); });

            var sortUpdated = Observable.Merge(
                    this.WhenChanged(x => x.CurrentSortType).ToUnit(),
                    this.WhenChanged(x => x.SortDescending).ToUnit())
               .ObserveOn(RxApp.MainThreadScheduler).SubscribeOn(RxApp.MainThreadScheduler);

            // Builds a fresh pipeline for the current sort settings. The previous one is disposed
            // first so that two pipelines never bind into Photos at once, and the list is then
            // cleared before the new one fills it.
            void RedrawList()
            {
                myPhotoOperation?.Dispose();
                Photos.ClearIfNotEmpty();

                // For example, DateAdded with SortDescending true orders items by CreatedDateTime,
                // newest first; an unknown sort type throws.
                SortExpressionComparer<PhotoLogItem> comparer;
                switch (CurrentSortType)
                {
                    case PhotoLogSortType.DateTaken:
                        comparer = SortDescending
                            ? SortExpressionComparer<PhotoLogItem>.Descending(t => t.TakenOnOrCreatedDateTime)
                            : SortExpressionComparer<PhotoLogItem>.Ascending(t => t.TakenOnOrCreatedDateTime);
                        break;
                    case PhotoLogSortType.DateAdded:
                        comparer = SortDescending
                            ? SortExpressionComparer<PhotoLogItem>.Descending(t => t.CreatedDateTime)
                            : SortExpressionComparer<PhotoLogItem>.Ascending(t => t.CreatedDateTime);
                        break;
                    case PhotoLogSortType.Title:
                        comparer = SortDescending
                            ? SortExpressionComparer<PhotoLogItem>.Descending(t => t.Title)
                            : SortExpressionComparer<PhotoLogItem>.Ascending(t => t.Title);
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // Dates are treated as fixed keys. A title can change and is auto-refreshed below,
                // so Title uses no optimisation and DynamicData re-sorts an item whose title
                // moves.
                SortOptimisations optimisations;
                switch (CurrentSortType)
                {
                    case PhotoLogSortType.DateTaken:
                    case PhotoLogSortType.DateAdded:
                        optimisations = SortOptimisations.ComparesImmutableValuesOnly;
                        break;
                    case PhotoLogSortType.Title:
                        optimisations = SortOptimisations.None;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // A title change refreshes that item, running it through the filter and sort
                // again. Each item is built with the sort type current at rebuild time, which is
                // one reason a sort change rebuilds the whole pipeline. A change set larger than
                // 100 items makes Sort reset the bound list instead of applying single moves.
                var photoWatcher = photoCache.AsObservableCache().Connect()
                    .AutoRefreshOnObservable(photo =>
                        photo.WhenChanged(x => x.Title).ToUnit().ObserveOn(RxApp.MainThreadScheduler),
                        scheduler: RxApp.MainThreadScheduler)
                    .Transform(photo => new PhotoLogItem(photo, CurrentSortType, dateTakenHeaders, dateAddedHeaders))

                    .Filter(filterObservablePredicate)
                    .Sort(comparer, optimisations, 100)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .Bind(Photos);

                // DisposeMany disposes any item implementing IDisposable when it leaves the
                // pipeline or the subscription ends.
                myPhotoOperation = photoWatcher.ObserveOn(RxApp.MainThreadScheduler).DisposeMany().Subscribe();
            }

            sortUpdated.Subscribe(_ => RedrawList()).AddTo(disposables);
            RedrawList();

            // Pins are loaded once here. After that they are rebuilt on list changes only while
            // the map tab is showing; a caller can still refresh them through the public
            // ReloadPins.
            ReloadPins();
            Photos.Changed().Where(x => ShowingMapTab).Subscribe(_ => ReloadPins()).AddTo(disposables);

            // The empty view depends on the project's total count, not the filtered list. With 5
            // project photos and a filter that matches none, Photos.Count is 0, so
            // ShowEmptyLogView is false and ShowNoSearchResultsLogView is true.
            Photos.Changed().Select(_ => project.Photos.Count == 0).StartWith(project.Photos.Count == 0).ToPropertyEx(this, x => x.ShowEmptyLogView, false, scheduler: RxApp.MainThreadScheduler).AddTo(disposables);
            Photos.Changed().Select(_ => Photos.Count == 0 && project.Photos.Count > 0).StartWith(Photos.Count == 0 && project.Photos.Count > 0)
                .ToPropertyEx(this, x => x.ShowNoSearchResultsLogView, false, scheduler: RxApp.MainThreadScheduler).AddTo(disposables);
            // True only when no project photo has both coordinates and there are no pins.
            this.WhenAnyValue(x => x.MapPhotos)
                .Select(x => !project.Photos.Any(y => y.Latitude.HasValue && y.Longitude.HasValue) && x.Count == 0).
                ToPropertyEx(this, x => x.ShowEmptyMapView, false, scheduler: RxApp.MainThreadScheduler).AddTo(disposables);

            this.WhenAnyValue(x => x.MapPhotos)
                .Select(x => project.Photos.Count > 0 && x.Count == 0).
                ToPropertyEx(this, x => x.ShowNoSearchResultsMapView, false, scheduler: RxApp.MainThreadScheduler).AddTo(disposables);

            // A second subscription to FilterUpdated that gives the share view model the list of
            // active filter types, starting with the initial state.
            var filtersChangedWatcher = Observable.FromEventPattern(h => FilterViewModel.FilterUpdated += h,
                    h => FilterViewModel.FilterUpdated -= h).ToUnit()
                .StartWith(Unit.Default).Select(_ => FilterViewModel.ActiveFilterTypes().Item1.ToImmutableList());

            // Export uses the selection when it is non-empty and otherwise the whole filtered,
            // sorted list. It is recomputed whenever either one changes.
            var photosToExportWatcher = Observable.Merge(Photos.Changed().StartWith(Unit.Default),
                       this.WhenAnyValue(x => x.SelectedPhotos).ToUnit())
                    .Select(_ => (SelectedPhotos?.Any() == true ?
                            SelectedPhotos :
                            Photos.ToImmutableList())
                        .Select(x => x.Photo).ToImmutableList());

            Share = sharePhotosDetailViewModelConstructor(_ => new SharePhotosDetailViewModel(photosToExportWatcher,
                filtersChangedWatcher, showPhotoReportSettingsDrawer, showExportDrawer, showFileDownloadedToast, project, toastManager));
        }

        private void CheckForCamera(ICameraService cameraService)
        {
            Task.Run(() =>
            {
                CameraDetected = cameraService.ConnectedDevices.Count > 0;
            });
        }

        /// <summary>
        /// Groups located photos by exact latitude and longitude in the order of the Photos list.
        /// Two photos at (47.5, 19.0) give one key holding both; a photo missing either coordinate
        /// gets no pin.
        /// </summary>
        public void ReloadPins()
        {
            var map = new Dictionary<Primitives.PointD, ImmutableList<DataModels.IPhotoBase>>();

            var photosWithLocations = Photos.Where(x => x.Photo.Latitude.HasValue && x.Photo.Longitude.HasValue);

            foreach (var photoItem in photosWithLocations)
            {
                Primitives.PointD key = new Primitives.PointD(photoItem.Photo.Latitude.Value, photoItem.Photo.Longitude.Value);
                if (!map.ContainsKey(key))
                {
                    map.Add(key, ImmutableList<DataModels.IPhotoBase>.Empty);
                }

                map[key] = map[key].Add(photoItem.Photo);
            }

            MapPhotos = map;
        }

        /// <summary>
        /// Returns the Satellite label when value is true and the Map label otherwise.
        /// </summary>
        public string GetMapModeSwitchText(bool value)
        {
            return value ? DordeTor.Localization.Resources.Satellite : DordeTor.Localization.Resources.Map;
        }

        /// <summary>
        /// The three interface members below forward each call unchanged to the container passed
        /// into the constructor.
        /// </summary>
        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue) => photoOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);
        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail) => photoOnDemandImageDeployerContainer.Deprioritize(item, useThumbnail);
        Resources.IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail) => photoOnDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
