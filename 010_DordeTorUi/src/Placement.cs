namespace DordeTor.Ui
{
    /// <summary>
    /// Toggle placement
    /// </summary>
    public enum Placement
    {
        /// <summary>
        /// None is the default, meaning no placement is set.
        /// </summary>
        None,
        Top,
        Bottom,
    }
}
