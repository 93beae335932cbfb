/*
 * Picks the window to treat as topmost: the active window, otherwise the first open window, or
 * null when the application has none.
 */
using System.Linq;
using System.Windows;

namespace DordeTor.Utils
{
    public static class ApplicationExtensions
    {
        public static Window GetTopWindow(this Application app)
        {
            var activeWindow = app.Windows.OfType<Window>().SingleOrDefault(y => y.IsActive);
            return activeWindow ?? app.Windows.OfType<Window>().FirstOrDefault();
        }
    }
}
