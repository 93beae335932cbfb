/*
 * Provides entry points that pass the converter itself as the root, so nested conversions such as
 * list elements go back through the same converter. On failure they either throw, return a flag,
 * or fall back to a default.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public static class TypeConverterExtensions
    {

        public static object ConvertTo(this ITypeConverter typeConverter, TypeConversionContext context, Type convertTo, object value)
        {
            if (!typeConverter.TryConvertTo(typeConverter, context, convertTo, value, out var result))
            {
                // Raised when the converter returns false; exceptions thrown inside a converter
                // pass through unchanged.
                throw new TypeConversionException(value, convertTo);
            }

            return result;
        }

        public static bool TryConvertTo(this ITypeConverter typeConverter, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            return typeConverter.TryConvertTo(typeConverter, context, convertTo, value, out result);
        }

        public static bool TryConvertTo<T>(this ITypeConverter typeConverter, TypeConversionContext context, object value, out T result)
        {
            if (typeConverter.TryConvertTo(typeConverter, context, typeof(T), value, out object obj))
            {
                // The object result is cast to T, so the converter has to produce a value of T
                // itself.
                result = (T)obj;
                return true;
            }

            result = default(T);
            return false;
        }

        public static T ConvertTo<T>(this ITypeConverter typeConverter, TypeConversionContext context, object value)
        {
            return (T)typeConverter.ConvertTo(context, typeof(T), value);
        }

        public static T ConvertToWithDefault<T>(this ITypeConverter typeConverter, TypeConversionContext context, object value, T defaultValue)
        {
            object result;
            // A null value goes straight to the default without asking the converter, e.g.
            // ConvertToWithDefault<int>(ctx, null, 7) gives 7.
            if (value == null || !typeConverter.TryConvertTo(typeConverter, context, typeof(T), value, out result))
            {
                result = defaultValue;
            }

            return (T)result;
        }



    }
}
