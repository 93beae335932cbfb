/*
 * Pairs a sheet list item with the navigation source it was found through.
 */
using System;
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Library.Events
{
    public class SheetFoundEventArgs : EventArgs
    {
        public ISheetListItem Sheet { get; }

        public NavigationSource NavigationSource { get; }

        public string SearchTerm { get; }

        /// <summary>
        /// searchTerm is optional, so SearchTerm stays null whenever the caller leaves it out.
        /// </summary>
        public SheetFoundEventArgs(ISheetListItem sheet, NavigationSource navSource, string searchTerm = null)
        {
            Sheet = sheet;
            NavigationSource = navSource;
            SearchTerm = searchTerm;
        }
    }
}
