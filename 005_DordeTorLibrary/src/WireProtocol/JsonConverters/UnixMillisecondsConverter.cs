/*
 * Converts DateTime and DateTime? to a numeric stamp with Converters.ToMongoTimeStamp, and back
 * with FromMongoTimeStamp. The DateTime sentinel from MagicValueToNullConverter is written as
 * null. Reading parses the value's text, so both numeric tokens and numeric strings are accepted.
 */
using System;
using Newtonsoft.Json;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    using Converters = DordeTor.Library.Converters;

    public class UnixMillisecondsConverter : JsonConverterBase
    {
        public UnixMillisecondsConverter() : base(typeof(DateTime), typeof(DateTime?))
        { }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is DateTime date)
            {
                if (date == MagicValueToNullConverter.MagicValueDateTime)
                {
                    writer.WriteNull();
                }
                else
                {
                    long mts = Converters.ToMongoTimeStamp(date);
                    writer.WriteValue(mts);
                }
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            long longValue;
            // A null token reads as null; an unparsable value becomes MinAllowedDate, not
            // null.
            if (reader.TokenType == JsonToken.Null || reader.Value == null)
            {
                return null;
            }
            // Because the text form is parsed, the string "1500" is read like the integer 1500,
            // while a fractional token such as 1.5 fails long.TryParse.
            if (long.TryParse(reader.Value.ToString(), out longValue))
            {
                return Converters.FromMongoTimeStamp(longValue);
            }

            return Converters.MinAllowedDate;
        }
    }
}
