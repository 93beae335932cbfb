using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Globalization;

namespace DordeTor.Ui.Converters
{
    public class InlineHyperlinkConverter : IMultiValueConverter
    {
        public static InlineHyperlinkConverter Instance { get; } = new InlineHyperlinkConverter();

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Values are the TextBlock, the format string, and then one replacement for each {n}
            // placeholder in order.
            if (values.Length >= 3)
            {
                var textBlock = values[0] as TextBlock;
                SetTextBlockHyperlink(textBlock, values[1] as string, values.Skip(2).ToArray());
                return textBlock;
            }
            return null;
        }

        /// <summary>
        /// Parses format string (like that used for string.Format) and places remaining literal tokens like spaces as strings and formatting replacement tokens are turned into hyperlinks
        /// </summary>
        /// <param name="textBlock">The TextBlock to set</param>
        /// <param name="formatString">The format items and hyperlink tokens are passed in as formatting replacement items like {0} {1} and parsed </param>
        /// <param name="formatItemReplacements">The replacement content to replace the format item tokens like {0} {1} in order of sequence as passed in</param>
        public static void SetTextBlockHyperlink(TextBlock textBlock, string formatString, params object[] formatItemReplacements)
        {
            if (textBlock != null && !string.IsNullOrEmpty(formatString))
            {
                // Replace the formattings with the real indexed ones and add inline converters
                var inlines = InlineTokenizer.ParseTokens(formatString);
                var hyperLinkIndex = 0;
                foreach (var replacement in formatItemReplacements)
                {
                    // The n-th replacement fills the first token that is exactly "{n}"; a
                    // placeholder repeated in the text is filled only once.
                    var hyperlinkItem = inlines.Find(x => string.Equals(x.Value as string, $"{{{hyperLinkIndex}}}"));
                    if (hyperlinkItem != null)
                    {
                        hyperlinkItem.Value = replacement;
                    }
                    hyperLinkIndex++;
                }

                // Add the final inlines to the textblock
                textBlock.Inlines.Clear();
                foreach (var inline in inlines)
                {
                    // A slot given anything other than a Hyperlink shows as its string, so a
                    // non-string becomes an empty Run.
                    if (inline.Value is Hyperlink)
                    {
                        textBlock.Inlines.Add(inline.Value as Hyperlink);
                    }
                    else
                    {
                        textBlock.Inlines.Add(new Run(inline.Value as string));
                    }
                }
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        private class InlineToken
        {
            public object Value
            {
                get; set;
            }

            public InlineToken(object value)
            {
                Value = value;
            }
        }

        private class HyperlinkToken : InlineToken
        {
            public HyperlinkToken(object value) : base(value)
            {
            }
        }

        /// <summary>
        /// Splits the text around {n} placeholders, keeping them as separate tokens.
        /// </summary>
        private static class InlineTokenizer
        {
            public static List<InlineToken> ParseTokens(string formatString)
            {
                var retList = new List<InlineToken>();

                // The capture group keeps the placeholders in the split result, e.g. "See {0} now"
                // gives "See ", "{0}", " now".
                var splitParameters = Regex.Split(formatString, @"({\d+})");
                foreach (var item in splitParameters)
                {
                    if (Regex.IsMatch(item, @"({\d+})"))
                    {
                        // hyperlink
                        retList.Add(new HyperlinkToken(item));
                    }
                    else
                    {
                        retList.Add(new InlineToken(item));
                    }
                }
                return retList;
            }
        }
    }
}
