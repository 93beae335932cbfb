/*
 * Columns of a task report with explicit values 1 to 25. No member is 0, so default(TaskColumn)
 * names no column, and a stored number stays tied to the same column even if the members are
 * reordered.
 */
namespace DordeTor.Library.Reports.Utils
{
    public enum TaskColumn
    {
        Number = 1,
        Stamp = 2,
        Title = 3,
        Description = 4,
        List = 5,
        Sheet = 6,
        Room = 7,
        Type = 8,
        Status = 9,
        StartDate = 10,
        DueDate = 11,
        Layers = 12,
        CostImpact = 13,
        CostAmount = 14,
        ScheduleImpact = 15,
        ScheduleImpactAmount = 16,
        AssignedTo = 17,
        PhotoCount = 18,
        Color = 19,
        Archived = 20,
        LastUpdatedDate = 21,
        ClosedDate = 22,
        CreatedBy = 23,
        CreatedDate = 24,
        Comments = 25
    }
}
