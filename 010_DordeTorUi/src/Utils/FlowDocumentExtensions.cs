/*
 * Collects the UI elements hosted in InlineUIContainer inlines of a FlowDocument, and filters that
 * sequence by type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;

namespace DordeTor.Ui.Utils
{
    public static class FlowDocumentExtensions
    {
        public static IEnumerable<System.Windows.UIElement> GetAllInlineUIContainerChildren(this FlowDocument document)
        {
            // Only top-level Paragraph blocks and their direct inlines are scanned, so containers
            // inside lists, tables, sections or spans are not reached; the query runs lazily.
            return from paragraph in document.Blocks.OfType<Paragraph>()
                   from container in paragraph.Inlines.OfType<InlineUIContainer>()
                   select container.Child;
        }

        public static IEnumerable<T> GetNestedUIElements<T>(this FlowDocument document)
        {
            return document.GetAllInlineUIContainerChildren().OfType<T>();
        }
    }
}
