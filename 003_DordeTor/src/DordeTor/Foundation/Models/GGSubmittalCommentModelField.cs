namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Seven submittal comment model fields, Uid through UpdatedBy, in declared order.
    /// </summary>
    public enum GGSubmittalCommentModelField
    {
        Uid,
        ItemId,
        Body,
        CreatedBy,
        CreatedAt,
        UpdatedAt,
        UpdatedBy
    }
}
