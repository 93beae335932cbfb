namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three submittal item type model fields: Uid, Key and Value, in order.
    /// </summary>
    public enum GGSubmittalItemTypeModelField
    {
        Uid,
        Key,
        Value
    }
}
