/*
 * Holds one file name for an attachment dialog row; the Fody Reactive attribute makes FileName
 * raise change notifications when it is reassigned.
 */
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.Documents
{
    public class AttachmentDialogItemViewModel : ReactiveObject
    {
        [ReactiveUI.Fody.Helpers.Reactive]
        public string FileName { get; set; }

        public AttachmentDialogItemViewModel(string fileName)
        {
            FileName = fileName;
        }
    }
}
