namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// And is 0, so a default matching strategy is And.
    /// </summary>
    public enum TagMatchingStrategy
    {
        And,
        Or,
    }
}
