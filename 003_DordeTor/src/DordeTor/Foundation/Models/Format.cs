namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Two output formats, Pdf and Excel; Pdf is the default zero value.
    /// </summary>
    public enum Format
    {
        Pdf,
        Excel
    }
}
