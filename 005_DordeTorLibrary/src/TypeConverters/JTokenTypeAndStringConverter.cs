/*
 * Converts in either direction without checking the requested type. A JToken becomes its JSON
 * text, while a string is parsed by JToken.Parse, which throws on malformed JSON. Any other value
 * fails with a null result.
 */
using Newtonsoft.Json.Linq;
using System;

namespace DordeTor.Library.TypeConverters
{
    public class JTokenTypeAndStringConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            var token = value as JToken;
            if (token != null)
            {
                result = token.ToString();
                return true;
            }

            var strContent = value as string;
            if (strContent != null)
            {
                result = JToken.Parse(strContent);
                return true;
            }

            result = null;
            return false;
        }
    }
}
