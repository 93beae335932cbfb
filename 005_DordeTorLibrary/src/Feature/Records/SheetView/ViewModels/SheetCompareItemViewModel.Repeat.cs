/*
 * Extends the sheet list item with a flag, fixed at construction, that tells whether the item's
 * sheet matches the sheet the comparison starts from.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DynamicData;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class SheetCompareItemViewModel : SheetItemViewModel
    {
        public bool IsSelectedInCompare { get; }

        /// <summary>
        /// If both sheets cast to PlanAncestry, PlanAncestry's own equality decides, so two
        /// different ISheet objects can still match; if either cast fails, the two ISheet
        /// references are compared directly.
        /// </summary>
        public SheetCompareItemViewModel(ISheet sheet, int versionCount, ISheet baseSheet,
            SheetItemMode sheetItemMode = SheetItemMode.NestedVersions) : base(sheet, versionCount, sheetItemMode) =>
            IsSelectedInCompare = (Sheet as IHasPlanHistory, baseSheet as IHasPlanHistory) switch {
                (PlanAncestry s, PlanAncestry b) => s == b,
                _ => sheet == baseSheet,
            };
    }
}
