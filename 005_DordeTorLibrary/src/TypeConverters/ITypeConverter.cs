/*
 * Try-style conversion to a target type that also receives the root converter and a context.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public interface ITypeConverter
    {
        bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result);
    }
}
