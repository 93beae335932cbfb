/*
 * Signals that a value could not be converted. It keeps the value and the target type, and puts
 * both in the message along with the value's runtime type; a null value leaves that type name
 * blank.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public class TypeConversionException : Exception
    {
        public object Value { get; }
        public Type ConvertTo { get; }

        public TypeConversionException(object value, Type convertTo)
            : base($"Could not convert value '{value}' (of type '{value?.GetType().FullName}') to type '{convertTo.FullName}'")
        {
            Value = value;
            ConvertTo = convertTo;
        }

        /// <summary>
        /// Same message, but this constructor also keeps the exception that caused the failure.
        /// </summary>
        public TypeConversionException(object value, Type convertTo, Exception inner)
            : base($"Could not convert value '{value}' (of type '{value?.GetType().FullName}') to type '{convertTo.FullName}'", inner)
        {
            Value = value;
            ConvertTo = convertTo;
        }
    }
}
