using Newtonsoft.Json;

namespace DordeTor.Library.WireProtocol.Converters
{
    /// <summary>
    /// Deserializes a string to a given enum type, defaulting to a given type if it doesn't nicely map to one of the enum's values
    /// </summary>
    public class EnumConverter<T> : JsonConverter where T : struct
    {
        T defaultValue;

        /// <summary>
        /// Value returned for null, non-string or unrecognised input.
        /// </summary>
        public EnumConverter(T defaultValue)
        {
            this.defaultValue = defaultValue;
        }

        public override bool CanConvert(System.Type objectType)
        {
            return objectType == typeof(T);
        }

        public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value != null)
            {
                var s = reader.Value as string;
                // Parsing ignores case, so "Arrow" and "ARROW" both map to arrow.
                if ((s != null) && (System.Enum.TryParse<T>(s, true, out T value)))
                {
                    return value;
                }
            }

            return defaultValue;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Writes the enum member name, so a round trip preserves the value.
            writer.WriteValue(value.ToString());
        }

        public override bool CanWrite { get { return true; } }
        public override bool CanRead { get { return true; } }
    }
}
