using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using DordeTor.Library;

namespace DordeTor.Utils
{
    /// <summary>
    /// Check for install location. Instantiated from Bootstrap because this method needs to work before we bring up the crash Logger
    /// </summary>
    public static class InstallLocationChecker
    {
        private static readonly List<Func<string, bool>> installLocationChecks;
        private static readonly Regex devBuildRegex;

        static InstallLocationChecker()
        {
            installLocationChecks = new List<Func<string, bool>>();
            // Matches an exe run straight from a bin build folder, with or without a publish
            // subfolder.
            devBuildRegex = new Regex(".*\\\\bin\\\\(Debug|DEV|TEST|GG|PRODUCTION|Release)\\\\(publish\\\\)?DordeTor.exe");

            // Make sure the exe exists in the roaming app directory
            installLocationChecks.Add(x => x.StartsWith(Configuration.RootAppDirectory, StringComparison.InvariantCultureIgnoreCase));

            // Another valid location - used by Visual Studio Online
            installLocationChecks.Add(x => x.StartsWith("C:\\Users\\vsuitest\\AppData\\Local\\Temp", StringComparison.InvariantCultureIgnoreCase));

            // If we are running in Visual Studio, allow it to be installed
            installLocationChecks.Add(_ => Debugger.IsAttached);

            // If we are a dev build of the app, let it run too
            installLocationChecks.Add(x => devBuildRegex.IsMatch(x));
        }

        /// <summary>
        /// The location is allowed when any single check passes. The exe path is returned either
        /// way so the caller can report it.
        /// </summary>
        public static bool CheckInstallLocation(out string installLocation)
        {
            installLocation = Process.GetCurrentProcess().MainModule.FileName;
            // The out parameter can't be captured in a lambda, so a local copy is used.
            var tempInstallLocation = installLocation;
            var installationAllowed = installLocationChecks.Any(x => x(tempInstallLocation));

            if (!installationAllowed)
            {
                return false;
            }

            return true;
        }
    }

    public class InvalidInstallLocationException : Exception
    {
        public InvalidInstallLocationException(string message)
            : base(message)
        { }
    }
}
