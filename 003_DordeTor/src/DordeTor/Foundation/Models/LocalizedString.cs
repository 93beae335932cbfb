namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, UnknownFolder, which is 0 and the default.
    /// </summary>
    public enum LocalizedString
    {
        UnknownFolder
    }
}
