namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Create is 0 and the default; Placeholder is 3.
    /// </summary>
    public enum OperationCategory
    {
        Create,
        Modify,
        Delete,
        Placeholder
    }
}
