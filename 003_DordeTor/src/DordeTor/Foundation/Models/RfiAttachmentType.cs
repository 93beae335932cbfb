/*
 * Document is 0, so a default attachment type is Document.
 */
namespace DordeTor.Foundation.Models
{
    public enum RfiAttachmentType
    {
        Document,
        Photo
    }
}
