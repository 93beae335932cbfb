/*
 * Represents one sheet row in the sheet-compare picker. It records whether the sheet is the base
 * sheet and whether it shares the base sheet's history, puts same-history sheets in a "this sheet"
 * group and starts them expanded, and sorts them ahead of other sheets before falling back to the
 * base item order.
 */
using System;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Utils;
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class SheetCompareItemViewModel : SheetItemViewModel, IGroupedItem, IComparable<SheetItemViewModel>
    {
        public bool IsBaseSheet { get; }
        public bool IsVersionOfBaseSheet { get; }

        public GroupInfo GroupInfo => IsVersionOfBaseSheet
            ? new GroupInfo(Resources.DialogSheetCompareThisSheetGroup)
            : new GroupInfo(Resources.DialogSheetCompareOtherSheetsGroup);

        public SheetCompareItemViewModel(ISheet sheet, int versionCount, ISheet baseSheet = null,
            SheetItemMode sheetItemMode = SheetItemMode.NestedVersions) : base(sheet, versionCount, sheetItemMode)
        {
            // With no base sheet, the uid check compares against null.
            var inSameHistory = sheet.InSameHistory(baseSheet);
            var isBaseSheet = sheet.Uid == baseSheet?.Uid;

            IsVersionOfBaseSheet = inSameHistory;
            IsBaseSheet = isBaseSheet;
            IsExpanded = inSameHistory;
            SheetTitle = sheet.GetSheetTitle(IsBaseSheet);
        }

        /// <summary>
        /// Arguments are reversed so that true sorts before false: when this item is a version of
        /// the base sheet and other is not, false.CompareTo(true) returns -1 and this item comes
        /// first; ties fall back to the base comparison.
        /// </summary>
        public int CompareTo(SheetCompareItemViewModel other)
        {
            var result = other.IsVersionOfBaseSheet.CompareTo(IsVersionOfBaseSheet);
            if (result != 0) return result;
            return base.CompareTo(other);
        }
    }
}
