/*
 * Converts Color and Color? to and from a JSON object with a, r, g and b keys. Writing copies the
 * channels into the private JsonColor contract and emits it as a JObject. Reading accepts such an
 * object, or null, and builds a Color from the four channels in a, r, g, b order.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Utils.Color;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    public class ColorObjectJsonConverter : JsonConverterBase
    {
        public ColorObjectJsonConverter()
            : base(typeof(Color), typeof(Color?))
        {
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if(value is Color color)
            {
                var jsonColor = new JsonColor(color);

                // JObject.FromObject honors the DataMember attributes on JsonColor's private
                // properties, so the output keys are a, r, g and b.
                var jsonObject = JObject.FromObject(jsonColor);
                jsonObject.WriteTo(writer);
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            Color? result = new Color();
            bool isNullable = objectType.IsNullableType();

            if (reader.TokenType == JsonToken.StartObject)
            {
                // Channels are read as floats and cast to byte, so 12.7 is truncated to 12. A
                // missing key throws KeyNotFoundException.
                var colorDict = serializer.Deserialize<System.Collections.Generic.Dictionary<string, float>>(reader);
                result = new Color((byte)colorDict["a"], (byte)colorDict["r"], (byte)colorDict["g"], (byte)colorDict["b"]);
            }
            else if (reader.TokenType == JsonToken.Null)
            {
                // A null token yields null only for Color?. For plain Color, and for any other
                // token type, the default Color created above is returned.
                if(isNullable)
                {
                    result = null;
                }
            }

            return result;
        }
        
        [DataContract]
        private class JsonColor
        {
            [DataMember(Name = "a")]
            private byte A { get; set; }

            [DataMember(Name = "r")]
            private byte R { get; set; }

            [DataMember(Name = "g")]
            private byte G { get; set; }

            [DataMember(Name = "b")]
            private byte B { get; set; }

            public JsonColor(Color color)
            {
                A = color.A;
                R = color.R;
                G = color.G;
                B = color.B;
            }
        }
    }
}
