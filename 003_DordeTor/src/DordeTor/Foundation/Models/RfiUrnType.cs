namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Dm is 0, so a default value is Dm; Oss is 1.
    /// </summary>
    public enum RfiUrnType
    {
        Dm, Oss
    }
}
