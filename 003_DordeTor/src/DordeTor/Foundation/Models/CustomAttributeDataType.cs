/*
 * Six value types a custom attribute can hold, Text through MultiSelect.
 */
namespace DordeTor.Foundation.Models
{
    public enum CustomAttributeDataType
    {
        Text,
        Numeric,
        Select,
        Date,
        Boolean,
        MultiSelect
    }
}
