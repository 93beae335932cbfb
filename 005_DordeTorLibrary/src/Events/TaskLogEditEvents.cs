/*
 * Bulk task-log edit events. A success event reports the number selected plus the actions and
 * fields edited. A failure event adds the total failed and the number that failed for lacking
 * edit, status or close permission.
 */
namespace DordeTor.Library.Events
{
    public interface ITaskLogEditFailedEventArgs
    {
        int NumberSelected { get; }
        int NumberFailed { get; }
        int NumberEditPermissionFailed { get; }
        int NumberStatusPermissionFailed { get; }
        int NumberClosePermissionFailed { get; }
        /// <summary>
        /// These are arrays, so one event can report several kinds of action and field together.
        /// </summary>
        TaskLogEditAction[] FailedEdits { get; }
        TaskLogEditField[] FailedFields { get; }
    }

    public interface ITaskLogEditEventArgs
    {
        int NumberSelected { get; }
        TaskLogEditAction[] Edit { get; }
        TaskLogEditField[] Field { get; }
    }

    public enum TaskLogEditAction
    {
        Field,
        Archive,
        Delete
    }

    public enum TaskLogEditField
    {
        Title,
        Description,
        Status,
        List,
        Room,
        AssignedTo,
        Watching,
        StopWatching,
        Stamp,
        Sheet, 
        HasCostImpact,
        CostImpactDollars,
        HasScheduleImpact,
        ScheduleImpact,
        StartDate,
        DueDate,
        Type,
        RootCause
    }
}
