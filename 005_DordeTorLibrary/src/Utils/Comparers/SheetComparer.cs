/*
 * Orders sheet list items with favorites first, then by a natural sort of NaturalSortName within
 * each group.
 */
using System.Collections.Generic;
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Utils.Comparers
{
    public class SheetComparer : Comparer<ISheetListItem>
    {
        /// <summary>
        /// This comparer's own natural-sort instance, with its cache, lives as long as the comparer
        /// does.
        /// </summary>
        private readonly NaturalSortComparer<ISheetListItem> sheetNameComparer =
            new NaturalSortComparer<ISheetListItem>(x => x.NaturalSortName);

        public override int Compare(ISheetListItem a, ISheetListItem b)
        {
            if (a.IsFavorite && !b.IsFavorite)
            {
                return -1;
            }
            if (!a.IsFavorite && b.IsFavorite)
            {
                return 1;
            }

            return this.sheetNameComparer.Compare(a, b);
        }
    }
}
