/*
 * Adapts a delegate that returns a typed result into the untyped converter interface, so a
 * converter can be written as a lambda.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public class LambdaTypeConverter<T> : ITypeConverter
    {
        readonly Func<ITypeConverter, TypeConversionContext, object, Type, TypeConverterResult<T>> converter;

        internal LambdaTypeConverter(Func<ITypeConverter, TypeConversionContext, object, Type, TypeConverterResult<T>> converter)
        {
            this.converter = converter;
        }

        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object obj, out object result)
        {
            // The delegate receives the value before the target type, the reverse of this method's
            // parameter order.
            TypeConverterResult<T> converterResult = converter(root, context, obj, convertTo);
            result = converterResult.Value;
            return converterResult.IsConverted;
        }
    }
}
