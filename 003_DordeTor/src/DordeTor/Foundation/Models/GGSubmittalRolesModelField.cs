namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three submittal roles model fields: Uid, Key and Value, numbered zero to two.
    /// </summary>
    public enum GGSubmittalRolesModelField
    {
        Uid,
        Key,
        Value
    }
}
