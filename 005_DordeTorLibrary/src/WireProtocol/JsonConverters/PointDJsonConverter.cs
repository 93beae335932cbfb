/*
 * Converts PointD to and from a JSON string. Writing uses PointD.ToString; reading casts the token
 * value to string and parses it with PointD.Parse, so the two methods must agree on the text form.
 */
using DordeTor.Library.Primitives;
using Newtonsoft.Json;
using System;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    public class PointDJsonConverter : JsonConverterBase
    {
        public PointDJsonConverter()
            : base(typeof(PointD))
        {
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(((PointD)value).ToString());
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return PointD.Parse((string)reader.Value);
        }
    }
}
