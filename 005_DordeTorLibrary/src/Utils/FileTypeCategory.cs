/*
 * Two file categories: Documents, value 0, and Photos, value 1.
 */
namespace DordeTor.Library.Utils
{
    public enum FileTypeCategory
    {
        Documents,
        Photos,
    }
}
