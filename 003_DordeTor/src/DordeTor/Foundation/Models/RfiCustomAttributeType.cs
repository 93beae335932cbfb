namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Text is 0 and the default; MultiSelect is last at 3.
    /// </summary>
    public enum RfiCustomAttributeType
    {
        Text,
        Numeric,
        SingleSelect,
        MultiSelect
    }
}
