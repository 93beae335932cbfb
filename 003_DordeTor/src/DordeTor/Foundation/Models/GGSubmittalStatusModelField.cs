namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three submittal status model fields: Uid, Key and Value, numbered zero to two.
    /// </summary>
    public enum GGSubmittalStatusModelField
    {
        Uid,
        Key,
        Value
    }
}
