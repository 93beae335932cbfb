namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Ten submittal custom response model fields, Uid through UpdatedBy, numbered zero to nine.
    /// </summary>
    public enum GGSubmittalCustomResponseModelField
    {
        Uid,
        Value,
        PlatformId,
        IsActive,
        CategoryId,
        IsApproval,
        CreatedBy,
        CreatedAt,
        UpdatedAt,
        UpdatedBy
    }
}
