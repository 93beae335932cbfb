namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Yes is 0, so a default value is Yes; Unspecified is 3.
    /// </summary>
    public enum RfiCostImpact
    {
        Yes,
        No,
        Unknown,
        Unspecified
    }
}
