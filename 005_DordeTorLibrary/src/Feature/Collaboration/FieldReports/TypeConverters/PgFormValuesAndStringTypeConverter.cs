/*
 * Converts between a map of form values keyed by string and its JSON text.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.TypeConverters
{
    public class PgFormValuesAndStringTypeConverter : ITypeConverter
    {
        public bool TryConvertTo(ITypeConverter root, TypeConversionContext context, System.Type convertTo, object value, out object result)
        {
            // The direction is chosen from the input's type alone; convertTo is not read.
            if (value is Dictionary<string, WirePgFormValue[]> valueDictionary)
            {
                result = JObject.FromObject(valueDictionary).ToString();
                return true;
            }
            else if (value is string encodedString)
            {
                result = JsonConvert.DeserializeObject<Dictionary<string, WirePgFormValue[]>>(encodedString);
                return true;
            }

            // Any other input yields null and false, so the caller can try a different converter.
            result = null;
            return false;
        }
    }
}
