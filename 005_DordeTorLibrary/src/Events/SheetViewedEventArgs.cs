using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Events
{
    /// <summary>
    /// No constructor here, so IsNewWindow and Source always keep their default values.
    /// </summary>
    public class SheetViewedEventArgs : EntityViewedEventArgs<ISheet>
    {
        public bool IsNewWindow { get; }

        public NavigationSource Source { get; }
    }
}
