namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Three custom field mapping targets, Category, Type and Container; Category is default.
    /// </summary>
    public enum GGIssueCustomFieldMappingType
    {
        Category,
        Type,
        Container
    }
}
