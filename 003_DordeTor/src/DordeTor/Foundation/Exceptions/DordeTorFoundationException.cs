/*
 * Defines the foundation exception hierarchy: DordeTorFoundationException derives from Exception,
 * and KotlinSyncException and KotlinNativeException derive from it. KotlinNativeException keeps a
 * raw Kotlin stack as text unchanged, exposes a filtered copy through StackTrace, and records the
 * managed stack captured when the exception object is built.
 */
using System.Linq;

namespace DordeTor.Foundation.Exceptions
{
    using System;

    public class KotlinNativeException : DordeTorFoundationException
    {
        public string KotlinStackTrace { get; }
        public string DotnetStackTrace { get; }

        /// <summary>
        /// Overrides Exception.StackTrace with a value fixed in the constructor, so it shows the
        /// filtered Kotlin frames instead of the managed throw site.
        /// </summary>
        public override string StackTrace { get; }

        public KotlinNativeException(string message, string kotlinStack) : base(message)
        {
            // Splits on '\n' only, drops empty entries, keeps the lines ContainsUsefulInfo accepts
            // and rejoins them with Environment.NewLine; a null kotlinStack makes Split throw.
            var stackTrace = String.Join(Environment.NewLine, kotlinStack.Split(new[] {'\n'}, StringSplitOptions.RemoveEmptyEntries).Where(ContainsUsefulInfo).ToArray()); 
            // Falls back to the raw text when filtering leaves nothing.
            StackTrace = string.IsNullOrWhiteSpace(stackTrace) ? kotlinStack : stackTrace;
            KotlinStackTrace = kotlinStack;
            // Drops the first three lines of the current managed stack before joining.
            DotnetStackTrace = string.Join(Environment.NewLine, Environment.StackTrace.Split(new [] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Skip(3));
        }

        public override string ToString()
        {
            return $"KotlinNativeException: {Message}";
        }

        private bool ContainsUsefulInfo(string stackTraceLine)
        {
            if (string.IsNullOrWhiteSpace(stackTraceLine))
            {
                return false;
            }

            // Kotlin's Throwable, Exception and RuntimeException constructor frames are dropped.
            if (
                stackTraceLine.StartsWith("kfun:kotlin.Throwable.<init>(kotlin.String?;kotlin.Throwable?)kotlin.Throwable") ||
                stackTraceLine.StartsWith("kfun:kotlin.Throwable.<init>()kotlin.Throwable") ||
                stackTraceLine.StartsWith("kfun:kotlin.Exception.<init>()kotlin.Exception") ||
                stackTraceLine.StartsWith("kfun:kotlin.RuntimeException.<init>()kotlin.RuntimeException")
            )
            {
                return false;
            }

            // Only text before the last '(' counts as the frame name; with no '(' or one at index
            // 0 the whole line is used, and because whitespace-only lines were rejected above,
            // such a line is kept.
            var endOfFirstPortion = stackTraceLine.LastIndexOf('(');
            if (endOfFirstPortion <= 0)
            {
                endOfFirstPortion = stackTraceLine.Length;
            }

            var firstPortion = stackTraceLine.Substring(0, endOfFirstPortion);

            if (!string.IsNullOrWhiteSpace(firstPortion))
            {
                return true;
            }


            // Reached only for whitespace followed by a parenthesised tail, e.g. " (7ff0)": the
            // tail becomes "7ff0", parses as hex, and the line is dropped; a tail that does not
            // parse keeps the line.
            var secondPortion = stackTraceLine.Substring(endOfFirstPortion);
            if (System.Int64.TryParse(
                secondPortion.Replace("(", "").Replace(")", "").Trim(),
                System.Globalization.NumberStyles.HexNumber,
                System.Globalization.CultureInfo.InvariantCulture.NumberFormat,
                out var numericPortion))
            {
                return false;
            }

            return true;
        }
    }

    public class KotlinSyncException : DordeTorFoundationException
    {
        public KotlinSyncException(string message, Exception inner) : base(message, inner) { }

        public KotlinSyncException(string message) : base(message) { }
    }

    public class DordeTorFoundationException : Exception
    {
        public DordeTorFoundationException(string message, Exception inner) : base(message, inner) { }
        
        public DordeTorFoundationException(string message) : base(message) { }
    }

}
