/*
 * Kinds of object a reference can target; a photo reports Photo.
 */
namespace DordeTor.Library.DataModels
{
    public enum ReferenceType
    {
        Photo,
        Issue,
        Document,
        Form
    }
}
