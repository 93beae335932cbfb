/*
 * Names how a screen is shown, either as a tab or full screen.
 */
namespace DordeTor.Ui
{
    public enum ScreenControlMode
    {
        Tab,
        FullScreen,
    }
}
