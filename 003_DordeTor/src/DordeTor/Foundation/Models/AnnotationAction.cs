/*
 * Six annotation actions, View through Publish, valued 0 to 5.
 */
namespace DordeTor.Foundation.Models
{
    public enum AnnotationAction
    {
        View,
        Edit,
        Move,
        Resize,
        Delete,
        Publish
    }
}
