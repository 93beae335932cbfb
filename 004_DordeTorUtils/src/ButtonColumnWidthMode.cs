/*
 * Lists which button columns stretch to fill space or size automatically.
 */
namespace DordeTor.Utils
{
    public enum ButtonColumnWidthMode
    {
        StretchAll,
        StretchPrimary,
        StretchSecondary,
        StretchOptional,
        AutoPrimary,
        AutoSecondary,
        AutoOptional,
    }
}
