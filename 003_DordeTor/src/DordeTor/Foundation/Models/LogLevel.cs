namespace DordeTor.Foundation.Models
{
    /// <summary>
    /// Verbose is 0 through Error at 5; numeric comparison follows declaration order.
    /// </summary>
    public enum LogLevel
    {
        Verbose,
        Perf,
        Debug,
        Info,
        Warn,
        Error
    }
}
