namespace DordeTor.Ui
{
    /// <summary>
    /// Column width type
    /// </summary>
    public enum ColumnWidthType
    {
        /// <summary>
        /// The values are explicit, so members can be reordered in source without changing stored
        /// or bound numbers.
        /// </summary>
        Normal = 0,
        Small = 1,
        Medium = 2,
        Large = 3,
        ExtraLarge = 4,
        Star = 5,
    }
}
