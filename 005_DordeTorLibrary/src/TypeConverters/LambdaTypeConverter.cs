/*
 * Adapts delegates of many shapes into LambdaTypeConverter<T> instances by filling in the unused
 * root, context or target-type arguments. Every overload narrows to one of two four-argument
 * forms. Delegates returning a TypeConverterResult<T> reach the constructor directly and decide
 * success themselves. Delegates returning a bare T pass through the wrapping overload, which
 * reports success and rethrows any exception as TypeConversionException.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public static class LambdaTypeConverter
    {
        public static LambdaTypeConverter<T> Create<T>(Func<ITypeConverter, object, Type, TypeConverterResult<T>> converter)
        {
            return Create<T>((root, context, value, convertTo) => converter(root, value, convertTo));
        }

        public static LambdaTypeConverter<T> Create<T>(
            Func<ITypeConverter, TypeConversionContext, object, Type, TypeConverterResult<T>> converter)
        {
            return new LambdaTypeConverter<T>(converter);
        }

        public static LambdaTypeConverter<T> Create<T>(Func<object, Type, TypeConverterResult<T>> converter)
        {
            return Create<T>((root, context, value, convertTo) => converter(value, convertTo));
        }

        public static LambdaTypeConverter<T> Create<T>(Func<ITypeConverter, object, TypeConverterResult<T>> converter)
        {
            // This overload forwards through the three-argument result overload above, so it still
            // reaches the constructor without exception wrapping.
            return Create<T>((root, x, convertTo) => converter(root, x));
        }

        public static LambdaTypeConverter<T> Create<T>(Func<object, TypeConverterResult<T>> converter)
        {
            return Create<T>((root, context, x, convertTo) => converter(x));
        }

        public static LambdaTypeConverter<T> Create<T>(Func<ITypeConverter, object, Type, T> converter)
        {
            return Create<T>((root, context, x, convertTo) => converter(root, x, convertTo));
        }

        public static LambdaTypeConverter<T> Create<T>(Func<ITypeConverter, TypeConversionContext, object, Type, T> converter)
        {
            // Whatever the delegate returns, null included, is passed to
            // TypeConverterResult.Success. On this path the only way to signal failure is the
            // wrapped exception.
            return new LambdaTypeConverter<T>(
                (root, context, x, convertTo) =>
                {
                    try
                    {
                        var result = converter(root, context, x, convertTo);
                        return TypeConverterResult.Success(result);
                    }
                    catch (Exception ex)
                    {
                        // The rethrown exception carries the input value and the target type along
                        // with the original exception.
                        throw new TypeConversionException(x, convertTo, ex);
                    }
                }
            );
        }

        public static LambdaTypeConverter<T> Create<T>(Func<object, Type, T> converter)
        {
            return Create<T>((root, value, convertTo) => converter(value, convertTo));
        }

        public static LambdaTypeConverter<T> Create<T>(Func<object, T> converter)
        {
            return Create<T>((value, convertTo) => converter(value));
        }
    }
}
