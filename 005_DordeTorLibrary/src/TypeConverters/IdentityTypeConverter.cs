/*
 * Succeeds with the value itself when it already is an instance of the requested type; null or any
 * other value reports failure with a null result.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public class IdentityTypeConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            if (convertTo.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }

            result = null;
            return false;
        }
    }
}
