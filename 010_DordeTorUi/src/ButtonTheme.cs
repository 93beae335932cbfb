/*
 * Names button themes: light and dark solid and ghost variants, plus warning, action-bar and
 * dark-menu styles. SolidLight is the default value.
 */
using System.Windows;

namespace DordeTor.Ui
{
    /// <summary>
    /// Button Theme
    /// </summary>
    public enum ButtonTheme
    {
        SolidLight,
        GhostLightPositive,
        GhostLightNegative,
        GhostLightDoubleNegative,
        GhostLight,
        GhostLightSlate,
        SolidDark,
        GhostDark,
        GhostDarkBlueActive,
        WarningSolid,
        ActionBarTheme,
        DarkMenu
    }
}
