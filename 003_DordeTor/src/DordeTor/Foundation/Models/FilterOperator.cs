namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Holds a single filter operator, In, with the value zero.
    /// </summary>
    public enum FilterOperator
    {
        In
    }
}
