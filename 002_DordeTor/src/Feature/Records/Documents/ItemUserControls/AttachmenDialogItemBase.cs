/*
 * Base class that ties AttachmentDialogItem to AttachmentDialogItemViewModel through the generic
 * ViewForUserControl, so the XAML item can name it as its root type.
 */
using System.Windows.Controls;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.Documents.ItemUserControls
{
    public class AttachmenDialogItemBase : ViewForUserControl<AttachmentDialogItemViewModel, AttachmentDialogItem>
    {
    }
}
