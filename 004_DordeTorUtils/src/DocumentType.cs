namespace DordeTor.Utils
{
    /// <summary>
    /// Broad kind of document a file is treated as.
    /// </summary>
    public enum DocumentType
    {
        Unknown,
        Generic,
        Pdf,
        Image,
        Spreadsheet,
        Document,
        Video,
    }
}
