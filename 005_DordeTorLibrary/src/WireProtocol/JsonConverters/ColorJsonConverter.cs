/*
 * Converts Color to and from a single JSON string. Writing uses ToArgbString; reading casts the
 * token value to string and passes it to Color.FromHex, so the token must be a string.
 */
using System;
using DordeTor.Utils.Color;
using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    public class ColorJsonConverter : JsonConverterBase
    {
        public ColorJsonConverter()
            : base(typeof(Color))
        {
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(((Color)value).ToArgbString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return Color.FromHex((string)reader.Value);
        }
    }
}
