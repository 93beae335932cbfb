namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Leave room for the AIA discipline sorting API to expand in the future
    /// </summary>
    public enum SheetLogOrder
    {
        /// <summary>
        /// Lexicographic is the default value 0.
        /// </summary>
        Lexicographic, AiaDiscipline
    }
}
