/*
 * Wraps a single sheet as a collection: moving in either direction returns that sheet, and
 * GetNavigation reports no previous or next sheet.
 */
using DordeTor.Utils;
namespace DordeTor.Library.Feature.Records.Sheets
{
    public class SingleSheetCollection : NotifyPropertyChanged, ISheetCollection
    {
        public ISheet Current { get; }

        public SingleSheetCollection(ISheet sheet)
        {
            this.Current = sheet;
        }

        public ISheet MoveToNext() => Current;
        public ISheet MoveToPrevious() => Current;
        public (ISheet? previous, ISheet? next) GetNavigation() => (default!, default!);
    }
}
