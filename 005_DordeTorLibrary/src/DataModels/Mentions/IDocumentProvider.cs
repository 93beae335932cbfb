/*
 * Looks up an Attachment by its uid.
 */
namespace DordeTor.Library.DataModels.Mentions
{
    public interface IDocumentProvider
    {
        Attachment GetAttachmentByUid(string uid);
    }
}
