namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Enum with one member, SheetText, which is 0 and the default.
    /// </summary>
    public enum SearchTextType
    {
        SheetText
    }
}
