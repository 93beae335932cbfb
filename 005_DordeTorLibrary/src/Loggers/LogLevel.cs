/*
 * Log severities from Verbose at 1 to Error at 6. First and Last are aliases for those two ends of
 * the range.
 */
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Loggers
{
    public enum LogLevel
    {
        First = Verbose,
        Verbose = 1,
        Perf = 2,
        Analytics = 3,
        Information = 4,
        Warning = 5,
        Error = 6,
        Last = Error
    }
}
