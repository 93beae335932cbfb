/*
 * Pairs a sheet with an IsFavorited flag and the navigation source of the action; unlike most args
 * here it does not derive from EventArgs.
 */
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Events
{
    public class SheetFavoritedEventArgs
    {
        public ISheetBase Sheet { get; }

        public bool IsFavorited { get; }

        public NavigationSource Source { get; }

        public SheetFavoritedEventArgs(ISheetBase sheet, bool isFavorited, NavigationSource source)
        {
            Sheet = sheet;
            IsFavorited = isFavorited;
            Source = source;
        }
    }
}
