namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three submittal response model fields: Uid, Key and Value, in order.
    /// </summary>
    public enum GGSubmittalResponseModelField
    {
        Uid,
        Key,
        Value
    }
}
