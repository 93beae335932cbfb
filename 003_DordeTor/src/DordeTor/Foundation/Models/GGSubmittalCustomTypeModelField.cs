namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Eight submittal custom type model fields, Uid through UpdatedBy, numbered zero to seven.
    /// </summary>
    public enum GGSubmittalCustomTypeModelField
    {
        Uid,
        Value,
        PlatformId,
        IsActive,
        CreatedBy,
        CreatedAt,
        UpdatedAt,
        UpdatedBy
    }
}
