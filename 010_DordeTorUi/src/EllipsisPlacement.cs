namespace DordeTor.Ui
{
    /// <summary>
    /// Position of the ellipsis within trimmed text
    /// </summary>
    public enum EllipsisPlacement
    {
        /// <summary>
        /// Left is the default placement because it comes first.
        /// </summary>
        Left,
        Center,
        Right,
    }
}
