/*
 * Supplies a WPF Brush through a single Get method, serving as a screen's background.
 */
using System.Windows.Media;

namespace DordeTor.Windows
{
    public interface IScreenBackground
    {
        Brush Get();
    }
}
