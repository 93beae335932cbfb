using System.Windows.Controls;
using System.Windows.Documents;
using System.Xml;
using System.Xml.Linq;

namespace DordeTor.Ui.Utils
{
    /// <summary>
    /// Shows text that carries the simple markup of StringExtensions.Bold and Italic (&lt;b&gt;, &lt;i&gt;)
    /// over XML-encoded values as formatted inlines of a TextBlock.
    /// </summary>
    public static class TextBlockHelper
    {
        public static void SetFormattedText(TextBlock textBlock, string text)
        {
            textBlock.Inlines.Clear();
            XElement root;
            try
            {
                root = XElement.Parse("<text>" + (text ?? "") + "</text>", LoadOptions.PreserveWhitespace);
            }
            catch (XmlException)
            {
                // Text that is not well-formed markup is shown as it is.
                textBlock.Text = text;
                return;
            }

            foreach (var node in root.Nodes())
            {
                textBlock.Inlines.Add(ToInline(node));
            }
        }

        private static Inline ToInline(XNode node)
        {
            if (node is not XElement element)
            {
                return new Run((node as XText)?.Value ?? "");
            }

            Span span = element.Name.LocalName switch
            {
                "b" => new Bold(),
                "i" => new Italic(),
                _ => new Span()
            };
            foreach (var child in element.Nodes())
            {
                span.Inlines.Add(ToInline(child));
            }
            return span;
        }
    }
}
