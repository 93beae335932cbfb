/*
 * Guard helpers that throw an argument exception when a precondition fails and otherwise return
 * without effect, so a caller can check a parameter in one line and name it in the exception.
 */
using System;

namespace DordeTor.Utils
{
    public static class Argument
    {
        public static void Validate(bool condition, string paramName, string message)
        {
            // Throws only when condition is false; a true condition returns at once.
            if (!condition) {
                throw new ArgumentException(message, paramName);
            }
        }

        public static void NotNull<T>(T arg, string paramName) where T : class
        {
            if (arg == null) {
                throw new ArgumentNullException(paramName);
            }
        }

        public static void NotNull<T>(T arg, string paramName, string message) where T : class
        {
            if (arg == null) {
                throw new ArgumentNullException(message, paramName);
            }
        }

        public static void NotEqual<T>(T arg1, T arg2, string paramName) where T : IComparable
        {
            // Equality is decided by arg1.Equals(arg2), not CompareTo, so the IComparable
            // constraint only limits which types may be passed.
            if (arg1.Equals(arg2)) {
                throw new ArgumentException(paramName);
            }
        }

        public static void NotEqual<T>(T arg1, T arg2, string paramName, string message) where T : IComparable
        {
            if (arg1.Equals(arg2)) {
                throw new ArgumentException(message, paramName);
            }
        }
    }
}
