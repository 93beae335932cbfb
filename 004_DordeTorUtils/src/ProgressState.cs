namespace DordeTor.Utils
{
    /// <summary>
    /// Current outcome of a tracked operation.
    /// </summary>
    public enum ProgressState
    {
        Running,
        Succeeded,
        Failed,
        /// <summary>
        /// Nothing to show: no operation is tracked.
        /// </summary>
        Hidden,
    }
}
