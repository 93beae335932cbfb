/*
 * Turns a string dictionary into JSON object text and JSON text back into a string dictionary. The
 * direction comes from the value's runtime type, and convertTo is ignored.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DordeTor.Library.TypeConverters
{
    public class StringDictionaryAndStringTypeConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, Type convertTo, object value, out object result)
        {
            var dict = value as Dictionary<string, string>;
            if (dict != null)
            {
                result = JObject.FromObject(dict).ToString();
                return true;
            }

            var str = value as string;
            if (str != null)
            {
                // Malformed JSON makes JsonConvert throw instead of returning false. Values of any
                // other type fall through to failure.
                result = JsonConvert.DeserializeObject<Dictionary<string, string>>(str);
                return true;
            }

            result = null;
            return false;
        }
    }
}
