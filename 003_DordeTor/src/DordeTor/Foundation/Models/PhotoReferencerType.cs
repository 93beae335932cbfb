namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Asset is 0 and the default; Submittal is last at 8.
    /// </summary>
    public enum PhotoReferencerType
    {
        Asset,
        Form,
        Gallery,
        Issue,
        Markup,
        Meeting,
        MeetingItem,
        Rfi,
        Submittal
    }
}
