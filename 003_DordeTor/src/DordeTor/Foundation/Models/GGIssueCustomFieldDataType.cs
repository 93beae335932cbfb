namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Four custom field data types after Unknown, which is the default value.
    /// </summary>
    public enum GGIssueCustomFieldDataType
    {
        Unknown,
        List,
        Text,
        Paragraph,
        Numeric
    }
}
