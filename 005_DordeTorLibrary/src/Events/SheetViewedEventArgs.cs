using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Events
{
    /// <summary>
    /// A sheet opened in the sheet view, from the given source, in a new window or not.
    /// </summary>
    public class SheetViewedEventArgs : EntityViewedEventArgs<ISheet>
    {
        public bool IsNewWindow { get; }

        public NavigationSource Source { get; }

        public SheetViewedEventArgs(ISheet entity, NavigationSource source, bool isNewWindow) : base(entity, ApplicationArea.SheetView, NavigationAction.Open)
        {
            Source = source;
            IsNewWindow = isNewWindow;
        }
    }
}
