/*
 * Lists date formatting styles: Rfi, or one without a timezone.
 */
namespace DordeTor.Utils
{
    public enum DateStyle
    {
        Rfi,
        NoTimezone,
    }
}
