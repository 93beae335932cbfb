/*
 * Chains converters into one: each is asked in constructor order with the same root and context,
 * and the first success wins; if none succeed, or none were given, the result is null and false.
 */
using System;

namespace DordeTor.Library.TypeConverters
{
    public class CombinedTypeConverter : ITypeConverter
    {
        private readonly ITypeConverter[] typeConverters;
        public CombinedTypeConverter(params ITypeConverter[] typeConverters)
        {
            this.typeConverters = typeConverters;
        }

        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, 
                                 object value, out object result)
        {
            foreach (ITypeConverter converter in typeConverters)
            {
                // The array order sets priority.
                if (converter.TryConvertTo(root, context, convertTo, value, out result))
                {
                    return true;
                }
            }
            result = null;
            return false;
        }
    }
}
