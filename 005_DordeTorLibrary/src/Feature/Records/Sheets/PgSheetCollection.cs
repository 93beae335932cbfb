/*
 * Steps through an ordered list of sheets from a current one, raising change notification on
 * Current through ReactiveUI. Neighbours are found by locating Current in the array each time; at
 * either end, or when Current is not in the list, the neighbour is null and a move leaves Current
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetFinder;
using ReactiveUI.Fody.Helpers;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public class PgSheetCollection : ReactiveObject, ISheetCollection
    {
        private readonly Sheet[] paginationSheets;
        [Reactive] public ISheet Current { get; private set; }

        public PgSheetCollection(IEnumerable<ISheetListItem> sheets, ISheet sheet)
        {
            // Every item must be a Sheet, or the cast throws while the array is built.
            paginationSheets = sheets.Cast<Sheet>().ToArray();
            this.Current = sheet;
        }

        public ISheet MoveToNext()
        {
            var next = GetNext() as Sheet;
            if (next is not null)
            {
                this.Current = next;
            }
            return Current;
        }

        public ISheet MoveToPrevious()
        {
            var previous = GetPrevious() as Sheet;
            if (previous is not null)
            {
                this.Current = previous;
            }
            return Current;
        }

        public (ISheet? previous, ISheet? next) GetNavigation()
        {
            return ( GetPrevious(), GetNext());
        }

        private ISheet? GetNext()
        {
            var thisIndex = Array.IndexOf(paginationSheets, Current);
            // E.g. with 3 sheets and Current at index 2 there is no next; IndexOf returning -1
            // also yields null.
            return (paginationSheets.Length != 0 && thisIndex >= 0 && thisIndex < paginationSheets.Length - 1 )
                ? paginationSheets[thisIndex + 1]
                : null;
        }
        
        private ISheet? GetPrevious()
        {
            var thisIndex = Array.IndexOf(paginationSheets, Current);

            return (paginationSheets.Length != 0 && thisIndex > 0)
                ? paginationSheets[thisIndex - 1]
                : null;
        }
    }
}
