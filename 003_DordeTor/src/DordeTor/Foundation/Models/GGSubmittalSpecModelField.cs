namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Seven submittal spec model fields, Uid through UpdatedBy, numbered zero to six.
    /// </summary>
    public enum GGSubmittalSpecModelField
    {
        Uid,
        Title,
        Identifier,
        CreatedBy,
        CreatedAt,
        UpdatedAt,
        UpdatedBy
    }
}
