/*
 * Holds an attachment and an optional path as reactive properties that views can bind to; the
 * one-argument constructor leaves the path null.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.Documents {
    public class AttachmentViewModel : BaseViewModel {
        [Reactive]
        public Attachment Attachment { get; set; }

        [Reactive]
        public string AttachmentPath { get; set; }

        public AttachmentViewModel(Attachment attachment) {
            Attachment = attachment;
        }

        public AttachmentViewModel(Attachment attachment, string attachmentPath) {
            Attachment = attachment;
            AttachmentPath = attachmentPath;
        }
    }
}
