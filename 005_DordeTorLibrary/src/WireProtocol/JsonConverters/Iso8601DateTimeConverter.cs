/*
 * Writes dates with seven fractional-second digits plus a zzz offset. On reading, any DateTime
 * whose Kind is Local or Unspecified is converted with ToUniversalTime, which treats Unspecified
 * as local time; all other values pass through unchanged.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    public class Iso8601DateTimeConverter : IsoDateTimeConverter
    {
        public Iso8601DateTimeConverter()
        {
            DateTimeFormat = "yyyy-MM-ddTHH\\:mm\\:ss.fffffffzzz";
        }

        public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            object? readJson = base.ReadJson(reader, objectType, existingValue, serializer);
            if (readJson is DateTime date && date.Kind != DateTimeKind.Utc)
            {
                return date.ToUniversalTime();
            }
            return readJson;
        }
    }
}
