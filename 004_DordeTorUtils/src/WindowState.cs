/*
 * Lists the three states a window can be in: normal, minimized or maximized.
 */
namespace DordeTor.Utils
{
    public enum WindowState
    {
        Normal,
        Minimized,
        Maximized,
    }
}
