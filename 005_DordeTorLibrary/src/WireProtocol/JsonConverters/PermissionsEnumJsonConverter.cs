/*
 * Reads PermissionType names through StringEnumConverter but maps any name it rejects to
 * PermissionType.InvalidPermission instead of failing; writing uses the same converter's string
 * output.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    public class PermissionsEnumJsonConverter : JsonConverterBase
    {
        public PermissionsEnumJsonConverter() : base(typeof(PermissionType))
        {
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var converter = new StringEnumConverter();
            converter.WriteJson(writer, value, serializer);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var converter = new StringEnumConverter();
            // Only JsonSerializationException is swallowed; any other exception still propagates.
            try
            {
                return converter.ReadJson(reader, objectType, existingValue, serializer);
            }
            catch (JsonSerializationException)
            { }

            return PermissionType.InvalidPermission;
        }
    }
}
