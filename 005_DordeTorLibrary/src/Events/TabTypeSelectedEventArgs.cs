/*
 * Records a tab type selection, given as a plain string, together with its navigation source; both
 * are read-only.
 */
using System;

namespace DordeTor.Library.Events
{
    public class TabTypeSelectedEventArgs : EventArgs
    {
        public NavigationSource Source { get; }

        public string TabType { get; }

        public TabTypeSelectedEventArgs(NavigationSource source, string tabType)
        {
            Source = source;
            TabType = tabType;
        }
    }
}
