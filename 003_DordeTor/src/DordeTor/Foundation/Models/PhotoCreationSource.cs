namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// ChangeManagement is 0 and the default; Rfi is last at 4.
    /// </summary>
    public enum PhotoCreationSource
    {
        ChangeManagement, FieldReport, Gallery, Logo, Rfi
    }
}
