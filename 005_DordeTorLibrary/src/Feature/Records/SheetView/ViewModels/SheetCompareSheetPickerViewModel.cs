/*
 * Backs a dialog where the user picks a second sheet to compare against a fixed base sheet. The
 * constructor builds one item for every sheet in the base sheet's project and counts versions per
 * sheet history. It derives a sorted, filtered list that shows current sheets plus any expanded
 * older versions, matched against the search terms. Typing is debounced into SearchTerms, and
 * toggling an item's versions fires refilterSheets; either one makes the list filter again.
 * Committing puts the pair in order, calls the supplied delegate and fires the Committed event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using static DordeTor.Library.Feature.Records.SheetView.ViewModels.SheetCompareSheetPickerViewModel;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    /// <summary>
    /// One row in the sheet list; its ordering depends on the sheet's name, history and version.
    /// </summary>
    public class SheetItemViewModel : ReactiveObject, IComparable<SheetItemViewModel>
    {
        /// <summary>
        /// Compares the NaturalSortName of each item's sheet, ignoring case.
        /// </summary>
        private readonly NaturalSortComparer<SheetItemViewModel> currentSheetNameComparer = new NaturalSortComparer<SheetItemViewModel>(x => x.Sheet.NaturalSortName, StringComparer.InvariantCultureIgnoreCase);

        [Reactive]
        public bool IsExpanded { get; set; }

        public bool HasPreviousVersions { get; }

        /// <summary>
        /// An expander only makes sense in nested mode, where older versions hang under the current
        /// sheet.
        /// </summary>
        public bool IsExpanderVisible => SheetItemMode == SheetItemMode.NestedVersions && HasPreviousVersions;

        public string SheetTitle { get; internal set; }

        public ISheet Sheet { get; }

        [Reactive]
        public ReactiveCommand<Unit, Unit> TogglePreviousVersions { get; set; }

        [Reactive]
        public SheetItemMode SheetItemMode { get; set; }

        public SheetItemViewModel(ISheet sheet, int versionCount, SheetItemMode sheetItemMode = SheetItemMode.NestedVersions)
        {
            this.Sheet = sheet;
            // Only the current sheet of a history with more than one entry reports older versions.
            // With versionCount 3, the current sheet gets true and its two older sheets get false.
            this.HasPreviousVersions = sheet.IsCurrent && versionCount > 1;
            this.SheetItemMode = sheetItemMode;
            if (string.IsNullOrEmpty(SheetTitle))
            {
                SheetTitle = sheet.GetSheetTitle(false);
            }
        }

        public SheetItemViewModel()
        {
        }

        /// <summary>
        /// Sorts first by natural name. On a name tie across different histories, the arguments are
        /// reversed, so Uids sort in descending order: "B" comes before "A". Within the same
        /// history, the result is other.CompareVersions(this), which is the reverse of this sheet's
        /// own comparison.
        /// </summary>
        public int CompareTo(SheetItemViewModel other)
        {
            var nameOrder = currentSheetNameComparer.Compare(this, other);

            if (nameOrder != 0)
            {
                return nameOrder;
            }

            //if its not in the same group, then compare uids. otherwise compare revision dates.
            if (!Sheet.InSameHistory(other.Sheet))
            {
                return string.Compare(other.Sheet.Uid, Sheet.Uid, StringComparison.InvariantCulture);
            }

            return other.Sheet.CompareVersions(Sheet);
        }
    }

    public class SheetCompareSheetPickerViewModel : DialogViewModelBase, IOnDemandImageDeployerContainer
    {
        private readonly SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer;

        /// <summary>
        /// A method to be called with two ISheets to cause a sheet compare to be shown.
        /// </summary>
        /// <param name="baseSheet">The first sheet.</param>
        /// <param name="compareSheet">The second sheet.</param>
        public delegate void ShowSheetCompareDelegate(ISheet baseSheet, ISheet compareSheet);

        /// <summary>
        /// Built once in the constructor; FilteredSheets is only a filtered, ordered view over
        /// these items.
        /// </summary>
        private readonly SheetCompareItemViewModel[] allSheets;

        public DerivedCollection<SheetCompareItemViewModel> FilteredSheets { get; }

        private readonly ISheet baseSheet;

        [Reactive] public SheetCompareItemViewModel SelectedSheet { get; set; }
        [Reactive] public string SearchText { get; set; }

        [ObservableAsProperty] public bool ShowEmptyListPlaceholder { get; }

        /// <summary>
        /// Null while SearchText is null, because the select in the constructor passes null
        /// through.
        /// </summary>
        [ObservableAsProperty] private string[] SearchTerms { get; }

        /// <summary>
        /// Changing IsExpanded does not refilter on its own, so TogglePreviousVersions fires this
        /// command to re-run SheetFilterer.
        /// </summary>
        private readonly ReactiveCommand<Unit, Unit> refilterSheets = ReactiveCommandEx.Create();

        public SheetCompareSheetPickerViewModel(ISheet baseSheet, IApplication application, SheetOnDemandImageDeployerContainer sheetOnDemandImageDeployerContainer, ShowSheetCompareDelegate showSheetCompareImpl) : base("")
        {
            this.sheetOnDemandImageDeployerContainer = sheetOnDemandImageDeployerContainer;
            this.baseSheet = baseSheet;
            // Commit is allowed only when a row is selected and its sheet is not the base sheet by
            // reference.
            var canCommit = this.WhenAnyValue(x => x.SelectedSheet)
                .Select(selected => selected != null && !(selected.Sheet == baseSheet));
            this.PrimaryCommand = ReactiveCommandEx.Create(canCommit, () =>
            {
                var a = baseSheet;
                var b = SelectedSheet.Sheet;

                // check dates and swap if necessary
                if (baseSheet.InSameHistory(SelectedSheet.Sheet) && baseSheet.CompareVersions(SelectedSheet.Sheet) < 0)
                {
                    var temp = b;
                    b = a;
                    a = temp;
                }

                showSheetCompareImpl(a, b);
                // The event gets the pair in the same order the delegate received.
                application.Events.Dialogs.SheetCompareSheetPicker.Committed.Fire(new Library.Events.SheetCompareSheetPickerEventArgs(a, b));
            });

      
            // Typing only takes effect after the debounce interval. The text is trimmed and then
            // split into terms.
            this.WhenAnyValue(x => x.SearchText)
            .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
            .Select(x => x?.Trim().Split(Constants.LocalizedSearchSeparators))
            .ToPropertyEx(this, x => x.SearchTerms, scheduler: RxApp.MainThreadScheduler);

            var refilter = Observable.Merge(
                this.WhenAnyValue(x => x.SearchTerms).ToUnit(),
                refilterSheets
            );

            var allSheetData = baseSheet.Project.SheetRepository.GetAllSheets();

            // Counts sheets per history; for example, three sheets sharing history H give H → 3.
            var versionCounts = allSheetData.GroupBy(x => x.SheetHistoryUid)
                .ToDictionary(x => x.Key, x => x.Count());

            this.allSheets = allSheetData.Select(x => ToSheetCompareSheetItem(x, versionCounts)).ToArray();

            // Filters with SheetFilterer, refiltering when the merged trigger fires, then sorts
            // with CompareTo and delivers changes on the main thread. The result is disposed with
            // this dialog.
            this.FilteredSheets = allSheets
                .DeriveFilter(SheetFilterer, refilter: refilter)
                .ChainOrder(new LambdaComparer<SheetCompareItemViewModel>((x, y) => x.CompareTo(y)))
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(this.disposables);

            // StartWith supplies the placeholder state for the initial list, before any count
            // change arrives.
            this.WhenAnyValue(x => x.FilteredSheets.Count)
                .Select(count => count < 1)
                .StartWith(FilteredSheets.Count < 1)
                .ToPropertyEx(this, x => x.ShowEmptyListPlaceholder, scheduler: RxApp.MainThreadScheduler);

            application.Events.Dialogs.SheetCompareSheetPicker.Shown.Fire();
        }

        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue) => sheetOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail) => sheetOnDemandImageDeployerContainer.Deprioritize(item, false);

        IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail) => sheetOnDemandImageDeployerContainer.ItemResource(item, thumbnail);

        private SheetCompareItemViewModel ToSheetCompareSheetItem(ISheet sheet, IReadOnlyDictionary<string, int> versionCountsBySheetHistory)
        {
            // The lookup always finds the key, because versionCounts was built from the same sheet
            // list.
            var compareItem = new SheetCompareItemViewModel(sheet, versionCountsBySheetHistory[sheet.SheetHistoryUid], this.baseSheet);
            // Each command captures its own item, so toggling affects only that item's history.
            compareItem.TogglePreviousVersions = ReactiveCommandEx.Create(() => TogglePreviousVersions(compareItem));
            return compareItem;
        }

        /// <summary>
        /// Collapsing clears IsExpanded on the item and on the older sheets of its history.
        /// Expanding sets it on every sheet of that history, including the current one. Either way,
        /// the list then refilters so the older rows appear or disappear.
        /// </summary>
        private void TogglePreviousVersions(SheetItemViewModel sheetItem)
        {
            if (sheetItem.IsExpanded)
            {
                sheetItem.IsExpanded = false;
                foreach (var aSheet in this.allSheets.Where(sheet => sheet.Sheet.InSameHistory(sheetItem.Sheet) && !sheet.Sheet.IsCurrent).ToArray())
                {
                    aSheet.IsExpanded = false;
                }
            }
            else
            {
                sheetItem.IsExpanded = true;
                foreach (var aSheet in this.allSheets.Where(sheet => sheet.Sheet.InSameHistory(sheetItem.Sheet)))
                {
                    aSheet.IsExpanded = true;
                }
            }

            this.refilterSheets.SafeExecute();
        }

        /// <summary>
        /// Older versions are hidden unless expanded; every row that remains must also pass the
        /// name and description search on SearchTerms.
        /// </summary>
        bool SheetFilterer(object obj)
        {
            var sheetItem = obj as SheetItemViewModel;
            if (!sheetItem.Sheet.IsCurrent && !sheetItem.IsExpanded)
            {
                return false;
            }

            return sheetItem.Sheet.FilterOnNameDescription(SearchTerms);
        }
    }
}
