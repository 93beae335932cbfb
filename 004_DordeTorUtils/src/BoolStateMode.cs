/*
 * Lists word pairs for showing a true or false value, plus None.
 */
namespace DordeTor.Utils
{
    public enum BoolStateMode
    {
        YesNo,
        OnOff,
        EnabledDisabled,
        LockedUnlocked,
        None
    }
}
