/*
 * Exposes a screen's menu bar and the panel that holds detail drawers.
 */
using System.Windows.Controls;

namespace DordeTor.Ui
{
    public interface IScreenContainer
    {
        ScreenMenuBar MenuBar { get; }
        Panel DetailDrawerContainer { get; }
    }
}
