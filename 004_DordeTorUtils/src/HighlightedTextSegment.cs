/*
 * Represents a span by its start index and its text, where EndIndex is exclusive. GetSegments
 * builds a sorted list of non-overlapping spans covering every term found in a string.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils
{
    public class HighlightedTextSegment
    {
        public int Index { get; set; }
        public string Text { get; set; }
        public int EndIndex => Index + Text.Length;

        public HighlightedTextSegment(int index, string text)
        {
            Index = index;
            Text = text;
        }

        public static ImmutableList<HighlightedTextSegment> GetSegments(string fullText, string[] stringsToHighlight)
        {
            // A null term array gives null, not an empty list.
            if (stringsToHighlight == null)
            {
                return null;
            }

            // The code finds each term's occurrences, sorts them by start and merges spans that
            // overlap or touch. For example, spans 0–4 and 3–7 become one segment, whose text is
            // re-read as fullText.Substring(0, 7).
            return stringsToHighlight
                .SelectMany(term => fullText.IndexOfAll(term, true).Select(index => new HighlightedTextSegment(index, fullText.Substring(index, term.Length))))
                .OrderBy(location => location.Index)
                .Aggregate(new List<HighlightedTextSegment>(), (accumulation, next) =>
                {
                    var prev = accumulation.LastOrDefault();
                    if (prev?.EndIndex >= next.Index)
                    {
                        prev.Text = fullText.Substring(prev.Index, Math.Max(prev.EndIndex, next.EndIndex) - prev.Index);
                        return accumulation;
                    }

                    accumulation.Add(next);
                    return accumulation;
                })
                .ToImmutableList();
        }
    }
}
