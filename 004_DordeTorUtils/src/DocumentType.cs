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
        /// <summary>
        /// A folder rather than a file, e.g. one dropped on a drop target that takes folders.
        /// </summary>
        Folder,
    }
}
