namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Assets is 0 and the default; Submittals is last at 5.
    /// </summary>
    public enum ReferencedBy
    {
        Assets,
        Forms,
        Issues,
        Rfis,
        Markups,
        Submittals,
    }
}
