/*
 * Holds command-line argument names and picks the navigation argument out of the process
 * arguments.
 */
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library
{
    public static class StartupArguments
    {
        public const string WaitForExitArg = "/WaitForExit"; // Not a filepath; used as process arg
        public const string LocaleArg = "-l:"; // Not a filepath; used as process arg
        public const string EnableAutomationArg = "/EnableAutomation";
        public const string AutomationModeArg = "/AutomationMode";
        public const string ModeReplay = "Replay";
        public const string ModeRecord = "Record";
        public const string AutomationTestNameArg = "/AutomationTestName";

        public static bool IsSwitch(string arg)
        {
            return arg.StartsWith("/");
        }

        public static bool CheckIsLocaleArg(string arg)
        {
            return arg.StartsWith(LocaleArg, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the first argument that neither starts with '/' nor starts with '-l:' in any
        /// case, or null if there is none. For example, [/WaitForExit, -L:fr, doc] yields doc.
        /// </summary>
        public static string GetNavigateString(IList<string> commandLineArgs)
        {
            return commandLineArgs.FirstOrDefault(arg => !IsSwitch(arg) && !CheckIsLocaleArg(arg));
        }
    }
}
