/*
 * Pairs a sheet whose version changed with the VersionNavigationSource recorded for the change;
 * both are read-only after construction.
 */
using System;
using DordeTor.Library.Analytics;
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Events
{
    public class SheetVersionChangedEventArgs : EventArgs
    {
        public ISheet Sheet { get; }
        public VersionNavigationSource NavigationSource { get; }

        public SheetVersionChangedEventArgs(ISheet sheet, VersionNavigationSource navigationSource)
        {
            Sheet = sheet;
            NavigationSource = navigationSource;
        }
    }
}
