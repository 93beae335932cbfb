namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Eight submittal sort keys, Number through Response; Number is the default value.
    /// </summary>
    public enum GGSubmittalsSortType
    {
        Number,
        Priority,
        SpecId,
        LastActivity,
        Status,
        Package,
        DueDate,
        Response
    }
}
