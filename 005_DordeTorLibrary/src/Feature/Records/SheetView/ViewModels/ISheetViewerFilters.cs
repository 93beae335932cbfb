/*
 * Holds the sheet viewer's annotation filters: grouped filters, colour filters and a flattened
 * immutable list. It signals when the active set changes and has a call that applies the filters.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using ReactiveUI;
using Point = System.Windows.Point;
using Rect = System.Windows.Rect;
using Size = System.Windows.Size;
using Vector = System.Windows.Vector;
using DordeTor.Library.Primitives;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public interface ISheetViewerFilters
    {
        List<SheetViewerFilterGroupModel> Filters { get; }
        List<SheetViewerFilterModel> ColorFilters { get; }
        System.Collections.Immutable.ImmutableList<SheetViewerFilterModel> DenormalizedFilters { get; }

        IObservable<Unit> ActiveFiltersChanged { get; }

        void ApplyFilters();
        SheetViewerFilterModel[] ActiveFilters();
        /// <summary>
        /// HideEverything gets its own property beside the lists.
        /// </summary>
        SheetViewerFilterModel HideEverything { get; }
    }
}
