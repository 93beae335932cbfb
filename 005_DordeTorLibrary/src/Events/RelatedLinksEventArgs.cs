/*
 * Holds three counts of related links, one each for sheets, documents and RFIs, copied as given
 * from the constructor and read-only afterwards.
 */
using System;

namespace DordeTor.Library.Events
{
    public class RelatedLinksEventArgs : System.EventArgs
    {
        public int SheetLinkCount { get; }
        public int DocumentLinkCount { get; }
        public int RfiLinkCount { get; }

        public RelatedLinksEventArgs(int sheetLinkCount, int documentLinkCount, int rfiLinkCount)
        {
            SheetLinkCount = sheetLinkCount;
            DocumentLinkCount = documentLinkCount;
            RfiLinkCount = rfiLinkCount;
        }
    }
}
