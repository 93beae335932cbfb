/*
 * Turns a bool into one of four localized word pairs, either directly or through a BoolStateMode
 * chosen at run time.
 */
using DordeTor.Localization;

namespace DordeTor.Utils.Extensions
{
    public static class BoolExtensions
    {
        /// <summary>
        /// true gives the first resource of each pair and false the second, and the three methods
        /// below work the same way.
        /// </summary>
        public static string ToYesNoString(this bool value) => value ? Resources.YesString : Resources.NoString;

        public static string ToOnOffString(this bool value) => value ? Resources.On : Resources.Off;

        public static string ToEnabledDisabledString(this bool value) => value ? Resources.Enabled : Resources.Disabled;

        public static string ToLockedUnlockedString(this bool value) => value ? Resources.Locked : Resources.Unlocked;

        public static string ToStateModeString(this bool value, BoolStateMode mode)
        {
            switch (mode)
            {
                case BoolStateMode.YesNo:
                    return value.ToYesNoString();
                case BoolStateMode.OnOff:
                    return value.ToOnOffString();
                case BoolStateMode.EnabledDisabled:
                    return value.ToEnabledDisabledString();
                case BoolStateMode.LockedUnlocked:
                    return value.ToLockedUnlockedString();
                // A mode value outside the four named cases yields an empty string rather than
                // throwing.
                default:
                    return string.Empty;
            }
        }
    }
}
