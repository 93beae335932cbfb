/*
 * Turns any JArray into its JSON text through ToString, whatever type was requested; any other
 * value, null included, reports failure with a null result.
 */
using Newtonsoft.Json.Linq;
using System;

namespace DordeTor.Library.TypeConverters
{
    public class JArrayTypeConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            var jarray = value as JArray;
            if (jarray != null)
            {
                result = jarray.ToString();
                return true;
            }

            result = null;
            return false;
        }
    }
}
