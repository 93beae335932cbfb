/*
 * A cursor over a set of sheets, with the current sheet, its neighbours, and steps forward or
 * back.
 */
namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface ISheetCollection
    {
        ISheet Current { get; }
        (ISheet previous, ISheet next) GetNavigation();
        ISheet MoveToNext();
        ISheet MoveToPrevious();
    }
}
