/*
 * Reads and writes values of T as JSON, accepting either a JSON object or any other token for the
 * same property.
 */
using Newtonsoft.Json;
using DordeTor.Library.WireProtocol.Converters;
using System;

namespace DordeTor.Library.WireProtocol.Converters
{
    public class ValueOrObjectConverter<T> : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(T);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.StartObject)
            {
                // The converter is taken out of the serializer's list for the nested call and then
                // re-added, so the inner Deserialize cannot come back into this converter;
                // WriteJson does the same.
                serializer.Converters.Remove(this);
                T obj = serializer.Deserialize<T>(reader);
                serializer.Converters.Add(this);
                return obj;
            }
            return (T)serializer.Deserialize(reader, objectType);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Converters.Remove(this);
            serializer.Serialize(writer, value);
            serializer.Converters.Add(this);
        }
    }
}
