/*
 * An attachment that is a file, adding its document type, path, extension and resource.
 */
using DordeTor.Library.Resources;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Records.Documents
{
    public interface IDocument : IAttachment
    {
        DocumentType FileType { get; }
        string Path { get; }
        string FileExtension { get; }
        IResource Resource { get; }
    }
}
