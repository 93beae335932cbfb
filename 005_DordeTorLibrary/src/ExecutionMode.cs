/*
 * Checks whether the process has a Windows package identity by calling GetCurrentPackageFullName.
 * The answer is cached in IsRunningAsUwp, and AssertUwp throws when no package is found.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DordeTor.Library
{
    public static class ExecutionMode
    {
        private const long APPMODEL_ERROR_NO_PACKAGE = 15700L;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int GetCurrentPackageFullName(ref int packageFullNameLength, ref StringBuilder packageFullName);

        private static bool GetIsRunningAsUwp()
        {
            var sb = new StringBuilder(1024);
            var length = 0;
            // A zero length asks only for the size. Only APPMODEL_ERROR_NO_PACKAGE means
            // unpackaged; any other result, including insufficient buffer, counts as packaged.
            var result = GetCurrentPackageFullName(ref length, ref sb);

            return result != APPMODEL_ERROR_NO_PACKAGE;
        }

        public static void AssertUwp()
        {
            if (!GetIsRunningAsUwp())
            {
                throw new ExecutionModeException("Not running under UWP build.");
            }
        }

        public static bool IsRunningAsUwp { get; } = GetIsRunningAsUwp();
    }

    public class ExecutionModeException : Exception
    {
        public ExecutionModeException() : base()
        {
        }

        public ExecutionModeException(string message) : base(message)
        {
        }
    }
}
