/*
 * Exception for an unhandled switch value whose message names the value's full type and value, for
 * example Switch case of System.DayOfWeek.Monday is not implemented.
 */
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Utils
{
    [ExcludeFromCodeCoverage]
    public class SwitchCaseNotHandledException : System.NotImplementedException
    {
        public SwitchCaseNotHandledException(object value) : base(GetMessage(value))
        {
        }

        private static string GetMessage(object value)
        {
            string name = value == null ? "null" : $"{value.GetType().FullName}.{value}";
            return $"Switch case of {name} is not implemented";
        }
    }
}
