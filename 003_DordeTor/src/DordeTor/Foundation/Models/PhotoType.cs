namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Same five members in the same order as PhotoCreationSource, so values match.
    /// </summary>
    public enum PhotoType
    {
        ChangeManagement, FieldReport, Gallery, Logo, Rfi
    }
}
