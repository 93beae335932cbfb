/*
 * Says where an annotation filter was cleared from: the drawer or a badge.
 */
namespace DordeTor.Library.Events
{
    public enum AnnotationFilterClearSource
    {
        Drawer,
        Badge
    }
}
