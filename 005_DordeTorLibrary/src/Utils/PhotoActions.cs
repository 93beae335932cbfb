/*
 * Actions on a photo: Edit, value 0, and Delete, value 1.
 */
namespace DordeTor.Library.Utils
{
    public enum PhotoActions
    {
        Edit,
        Delete
    }
}
