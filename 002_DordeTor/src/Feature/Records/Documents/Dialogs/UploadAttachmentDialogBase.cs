/*
 * Base class that ties UploadAttachmentDialog to UploadAttachmentDialogViewModel through the
 * generic ViewForDialog.
 */
using DordeTor.Ui.Dialogs;
using DordeTor.Library.Feature.Records.Documents;

namespace DordeTor.Feature.Records.Documents.Dialogs
{
    public class UploadAttachmentDialogBase : ViewForDialog<UploadAttachmentDialogViewModel, UploadAttachmentDialog>
    {
    }
}
