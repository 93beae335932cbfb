/*
 * Five kinds of entity that can be bound, Issue through Calibration.
 */
namespace DordeTor.Foundation.Models
{
    public enum BoundEntityType
    {
        Issue,
        ProgressTracking,
        Rfi,
        Photo,
        Calibration
    }
}
