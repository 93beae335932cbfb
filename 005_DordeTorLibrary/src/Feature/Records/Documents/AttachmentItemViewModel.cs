/*
 * Wraps an IDocument for grouped, sortable list display: items group by their XML-encoded folder
 * path and sort through the shared attachment comparison.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.Documents
{
    public class AttachmentItemViewModel : ReactiveObject, IGroupedItem, IComparable<AttachmentItemViewModel>
    {
        public IDocument Attachment { get; }

        /// <summary>
        /// A new GroupInfo is built on every read from the current folder string.
        /// </summary>
        public GroupInfo GroupInfo => new GroupInfo(Attachment.FolderString.XmlEncode());

        public AttachmentItemViewModel(IDocument attachment)
        {
            Attachment = attachment;
        }

        public int CompareTo(AttachmentItemViewModel other)
        {
            // other must not be null, since its Attachment is read directly.
            return AttachmentExtensions.CompareAttachments(Attachment, other.Attachment, true);
        }
    }
}
