/*
 * Pairs a full string with the list of its spans to highlight, for example the merged list that
 * HighlightedTextSegment.GetSegments builds.
 */
using System.Collections.Immutable;

namespace DordeTor.Utils
{
    public class HighlightedText
    {
        public ImmutableList<HighlightedTextSegment> HighlightedSegments { get; set; }
        public string FullText { get; set; }

        public HighlightedText(ImmutableList<HighlightedTextSegment> highlightedSegments, string fullText)
        {
            HighlightedSegments = highlightedSegments;
            FullText = fullText;
        }
    }
}
