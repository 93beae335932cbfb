/*
 * Looks up attachments by uid and exposes all attachments and the root folder.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Feature.Records.Documents
{
    public interface IAttachmentRepository
    {
        IAttachment GetByUid(string uid);
        IReadOnlyList<IAttachment> All { get; }
        IFolder RootFolder { get; }
    }
}
