/*
 * Wraps a display string as an IRichTextString; a default instance has a null DisplayString.
 */
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels.Mentions
{
    public struct RichTextString : IRichTextString
    {
        public RichTextString(string displayString) =>
            DisplayString = displayString;

        public string? DisplayString { get; }
    }
}
