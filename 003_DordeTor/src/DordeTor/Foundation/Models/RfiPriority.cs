namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// High is 0, so a default priority is High; Unspecified is 3.
    /// </summary>
    public enum RfiPriority
    {
        High,

        Normal,

        Low,

        Unspecified
    }
}
