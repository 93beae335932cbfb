/*
 * Exception for a switch value that has no case. For a value Red of enum type A.Color the message
 * reads "Switch case of A.Color.Red is not implemented", and a null value prints "null".
 */
using System;

namespace DordeTor.Foundation.Utils
{
    class SwitchCaseNotHandledException : NotImplementedException
    {
        public SwitchCaseNotHandledException(object value) : base(GetMessage(value)) { }

        private static string GetMessage(object value)
        {
            var valueText = value == null ? "null" : $"{value.GetType().FullName}.{value}";
            return $"Switch case of {valueText} is not implemented";
        }
    }
}
