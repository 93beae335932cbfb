namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Nine submittal list item fields, ItemUid through StateId, numbered zero to eight in order.
    /// </summary>
    public enum GGSubmittalListItemField
    {
        ItemUid,
        Title,
        ResponseId,
        SpecIdentifier,
        DueDate,
        Identifier,
        AssignTo,
        StatusId,
        StateId
    }
}
