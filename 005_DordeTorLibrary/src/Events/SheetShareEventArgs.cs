/*
 * Summarises a sheet share for a project: how many sheets were shared, and whether published
 * markup and personal markups were included, all fixed at construction.
 */
using System;

namespace DordeTor.Library.Events
{
    public class SheetShareEventArgs : EventArgs 
    {
        public string ProjectUid { get; }

        public int SheetCount { get; }

        public bool PublishedMarkupIncluded { get; }

        public bool PersonalMarkupsIncluded { get; }

        public SheetShareEventArgs(string projectUid, int sheetCount, bool publishedMarkupIncluded, bool personalMarkupsIncluded)
        {
            ProjectUid = projectUid;
            SheetCount = sheetCount;
            PublishedMarkupIncluded = publishedMarkupIncluded;
            PersonalMarkupsIncluded = personalMarkupsIncluded;
        }
    }
}
