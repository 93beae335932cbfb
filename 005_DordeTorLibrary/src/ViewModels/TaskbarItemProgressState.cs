/*
 * Taskbar progress display states; None is 0 and the default.
 */
namespace DordeTor.Library.ViewModels
{
    public enum TaskbarItemProgressState
    {
        None,
        Indeterminate,
        Normal,
        Error,
        Paused,
    }
}
