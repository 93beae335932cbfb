namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Summary is 0, so a default template is Summary.
    /// </summary>
    public enum Template
    {
        Summary,
        Detail
    }
}
