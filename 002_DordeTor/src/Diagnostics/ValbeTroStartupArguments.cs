/*
 * Holds the command-line switch string for a crash-report startup.
 */
namespace DordeTor.Diagnostics {
    public static class ValbeTroStartupArguments {
        public const string CrashReportArg = "/CrashReport";
    }
}
