namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Activity is 0, so a default value is Activity.
    /// </summary>
    public enum ScheduleActivityModelType
    {
        Activity, Milestone
    }
}
