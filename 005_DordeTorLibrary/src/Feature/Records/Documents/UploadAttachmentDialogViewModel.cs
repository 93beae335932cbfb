/*
 * Dialog model that cannot be closed with escape and holds an observable list of file system
 * entries, which starts empty.
 */
using System.IO;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Records.Documents {
    public class UploadAttachmentDialogViewModel : DialogViewModelBase {
        public ObservableCollectionEx<FileSystemInfo> AttachmentFiles { get; }

        public UploadAttachmentDialogViewModel() : base("") {
            CanEscapeDialog = false;
            AttachmentFiles = new ObservableCollectionEx<FileSystemInfo>();
        }
    }
}
