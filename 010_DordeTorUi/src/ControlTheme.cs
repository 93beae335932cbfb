/*
 * Names control colour themes; Dark comes first, so it is the default.
 */
namespace DordeTor.Ui
{
    public enum ControlTheme
    {
        Dark,
        Light,
        GhostDark
    };
}
