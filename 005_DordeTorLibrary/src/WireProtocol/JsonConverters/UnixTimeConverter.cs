/*
 * Read-only converter from an Int32 Unix stamp, given as a number or a numeric string, to DateTime
 * through Converters.FromUnixTimeStamp.
 */
using System;
using Newtonsoft.Json;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    using Converters = DordeTor.Library.Converters;

    public class UnixTimeConverter : JsonConverterBase
    {
        public UnixTimeConverter() : base(typeof(DateTime), typeof(DateTime?))
        { }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            int intValue;
            // Values past Int32 range, non-numeric strings and fractional seconds all fall through
            // to the epoch; a null token reads as null.
            if (reader.Value == null)
            {
                return null;
            }

            // The value's text is parsed, so both 60 and "60" reach FromUnixTimeStamp(60).
            if (Int32.TryParse(reader.Value.ToString(), out intValue))
            {
                return Converters.FromUnixTimeStamp(intValue);
            }

            return Converters.UnixEpoch;
        }

        /// <summary>
        /// With CanWrite false, Newtonsoft serializes these properties with its default date
        /// handling and never calls WriteJson.
        /// </summary>
        public override bool CanWrite { get { return false; } }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
