/*
 * Closes the generic ViewForUserControl over DocumentsDetailViewModel and DocumentsDetail as a
 * non-generic base type.
 */
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.Documents.DetailDrawers
{
    public class DocumentsDetailBase : ViewForUserControl<DocumentsDetailViewModel, DocumentsDetail>
    {
    }
}
