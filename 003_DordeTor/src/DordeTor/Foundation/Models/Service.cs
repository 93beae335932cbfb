namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, Issues, which is 0 and the default.
    /// </summary>
    public enum Service
    {
        Issues
    }
}
