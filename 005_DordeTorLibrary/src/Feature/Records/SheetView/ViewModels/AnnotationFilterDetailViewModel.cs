/*
 * Drives the annotation filter drawer: it counts active filters, exposes whether any apply, raises
 * opened and closed events as the drawer's IsOpen flag changes, and clears every filter on
 * request. All of the base drawer's action buttons are hidden, and the drawer is not editable.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class AnnotationFilterDetailViewModel : DetailDrawerViewModelBase
    {
        private readonly DordeTorEvents events;

        public ISheetViewerFilters Filters { get; }
        public ReactiveCommand<Unit, Unit> Open { get; }
        public ReactiveCommand<Unit, Unit> Close { get; }
        public ReactiveCommand<AnnotationFilterClearSource, AnnotationFilterClearSource> ClearFilters { get; }
        public IObservable<bool> HasFiltersApplied { get; }
        public IObservable<int> NumberFiltersApplied { get; }
        public ObservableCollectionEx<SheetViewerFilterModel> StampTypes { get; set; }

        public Project Project { get; }

        public AnnotationFilterDetailViewModel(
            ISheetViewerFilters filters, DordeTorEvents events, Project project)
        {
            this.events = events;
            Project = project;

            Title = Resources.Filters;
            IsEditable = false;
            ShowShareButton = false;
            ShowMasterButton = false;
            ShowDeleteButton = false;
            ShowOptionalButton = false;
            ShowOverflowButton = false;

            Filters = filters;
            StampTypes = new ObservableCollectionEx<SheetViewerFilterModel>();
            // The count is throttled by the typing debounce on the main thread and starts at 0. An
            // active HideEverything counts as one filter on its own; otherwise group entries are
            // skipped, so with HideEverything off, two active leaf filters and one active group
            // give 2.
            NumberFiltersApplied = this.WhenAnyObservable(x => x.Filters.ActiveFiltersChanged)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Select(_ =>
                          Filters.HideEverything.IsActive
                              ? 1
                              : Filters.DenormalizedFilters.Count(
                                    x => x.IsActive && !(x is SheetViewerFilterGroupModel)))
                .StartWith(0);
            HasFiltersApplied = NumberFiltersApplied.Select(n => n > 0);
            Open = ReactiveCommandEx.Create(() => events.Filters.Annotations.Opened.Fire());
            Close = ReactiveCommandEx.Create(() => events.Filters.Annotations.Closed.Fire());

            // WhenAnyValue emits the current value first, so a drawer that is already open fires
            // Open once at setup.
            this.WhenAnyValue(x => x.IsOpen)
                .DistinctUntilChanged()
                .Where(open => open)
                .SafeInvokeCommand(Open);
            // Skip(1) drops that first value, so a drawer that starts closed does not fire Close
            // before it has ever been opened.
            this.WhenAnyValue(x => x.IsOpen)
                .Skip(1)
                .DistinctUntilChanged()
                .Where(open => !open)
                .SafeInvokeCommand(Close);

            // The command can run only while HasFiltersApplied is true.
            ClearFilters = ReactiveCommand.Create<AnnotationFilterClearSource, AnnotationFilterClearSource>(
                ClearFiltersImpl, canExecute: HasFiltersApplied);
        }

        /// <summary>
        /// Deactivates every denormalized filter, group entries included, then fires Cleared with
        /// the source and true; returning the source lets command subscribers see where the clear
        /// came from.
        /// </summary>
        private AnnotationFilterClearSource ClearFiltersImpl(AnnotationFilterClearSource source)
        {
            foreach (var filter in Filters.DenormalizedFilters)
            {
                filter.IsActive = false;
            }
            events.Filters.Annotations.Cleared.Fire(
                new FiltersClearedEventArgs<AnnotationFilterClearSource>(source, true));
            return source;
        }
    }
}
