/*
 * Declares the sheet finder's filter model: the search text, the tag and version set filters, the
 * resulting sheet tiles and items, and the commands that clear them. FilterModelType names three
 * kinds of filter entry.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using DynamicData;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Comments;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetFinder
{
    public enum FilterModelType
    {
        /// <summary>
        /// HeaderFirst is 0, so it is the default value of FilterModelType.
        /// </summary>
        HeaderFirst,
        Header,
        Filter
    }

    /// <summary>
    /// It is IDisposable, so whoever creates an implementation must dispose it.
    /// </summary>
    public interface ISheetFinderFilterViewModel : IDisposable
    {
        Project Project { get; }
        DordeTorEvents Events { get; }
        bool IsOpen { get; }
        bool IsSearching { get; }

        // The value typed in the UI and the value used by the filter are kept separate.
        string SearchFromUi { get; set; }
        string SearchFilter { get; set; }
        bool SearchOrFiltersActive { get; }
        /// <summary>
        /// Two clear commands exist, ClearSearchAndFilters and ClearAll, and both take and return
        /// Unit.
        /// </summary>
        ReactiveCommand<Unit, Unit> ClearSearchAndFilters { get; }
        IEnumerable<SheetTileViewModel> SheetTiles { get; }
        IEnumerable<ISheetListItem> Sheets { get; }
        int NumberOfSelectedFilters { get; }
        ObservableCollectionEx<FilterModel> Tags { get; }
        ObservableCollectionEx<FilterModel> VersionSets { get; }
        FilterModel SelectedVersionSet { get; set; }
        string SeeAlsoButtonText { get; }
        string NoResultsCaption { get; }
        bool ShowNoResults { get; }
        ReactiveCommand<Unit, Unit> ClearAll { get; }
        void ComputeTags();
        bool SelectVersionSet(string versionSetUid);
        bool SelectTag(string tag);
        void UpdateNumberOfSelectedFilters();
    }
}
