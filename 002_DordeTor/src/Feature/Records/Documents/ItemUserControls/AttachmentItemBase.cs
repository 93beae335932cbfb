/*
 * Base class that ties AttachmentItem to AttachmentItemViewModel through the generic
 * ViewForUserControl.
 */
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.Documents.ItemUserControls
{
    public class AttachmentItemBase : ViewForUserControl<AttachmentItemViewModel, AttachmentItem>
    {
    }
}
