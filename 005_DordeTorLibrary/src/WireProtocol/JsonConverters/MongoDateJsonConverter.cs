/*
 * Writes DateTime values as {"$date": stamp} objects built with Converters.ToMongoTimeStamp,
 * writing null for the DateTime sentinel. ReadJson accepts a date token, an integer stamp, text in
 * the s_allowedFormats pattern, a {"$date": ...} object, an empty string or null, and throws
 * JsonParseException when none of these yields a usable value.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    using Converters = DordeTor.Library.Converters;

    public class MongoDateJsonConverter : JsonConverterBase
    {
        /// <summary>
        /// The pattern expects a weekday, month abbreviation, day, year, time, the literal GMT and
        /// an offset read by K; the invariant culture fixes the English day and month names.
        /// </summary>
        private static string[] s_allowedFormats = new string[]
        {
            "ddd MMM d yyyy HH:mm:ss \\G\\M\\TK"
        };

        public MongoDateJsonConverter(params Type[] types)
            : base(types)
        {
        }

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
                    var jsonMongoDate = new MongoDate();
                    jsonMongoDate.Date = Converters.ToMongoTimeStamp(date);

                    var jsonObject = JObject.FromObject(jsonMongoDate);
                    jsonObject.WriteTo(writer);
                }
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // DateTime.MinValue doubles as the failure marker. Unhandled token types keep it, and
            // a failed TryParseExact leaves default(DateTime), which is the same value.
            DateTime? result = DateTime.MinValue;
            bool isNullable = objectType.IsNullableType();

            if (reader.TokenType == JsonToken.Date)
            {
                result = (DateTime)reader.Value;
            }
            else if (reader.TokenType == JsonToken.Integer)
            {
                result = Converters.FromMongoTimeStamp((long)reader.Value);
            }
            else if (reader.TokenType == JsonToken.String)
            {
                var stringValue = (string)reader.Value;
                // An empty string is treated like null: it reads as null for nullable targets and
                // as Converters.UnixEpoch otherwise.
                if (stringValue == string.Empty)
                {
                    if (isNullable)
                    {
                        result = null;
                    }
                    else
                    {
                        result = Converters.UnixEpoch;
                    }
                }
                else
                {
                    // Text from the first '(' onward is cut off, so a trailing parenthesized zone
                    // name does not break the exact match. The white-space styles absorb the blank
                    // left behind, and AdjustToUniversal returns the time in UTC.
                    stringValue = stringValue.Split('(')[0];
                    DateTime.TryParseExact(stringValue, s_allowedFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.AllowInnerWhite | DateTimeStyles.AdjustToUniversal, out var parsedDate);
                    result = parsedDate;
                }
            }
            else if (reader.TokenType == JsonToken.StartObject)
            {
                var jsonMongoDate = serializer.Deserialize<MongoDate>(reader);
                result = Converters.FromMongoTimeStamp(jsonMongoDate);
            }
            else if (reader.TokenType == JsonToken.Null)
            {
                if (isNullable)
                {
                    result = null;
                }
                else
                {
                    result = Converters.UnixEpoch;
                }
            }

            // A Date token whose value is DateTime.MinValue also throws here, just like an
            // unparsable string or an unhandled token type.
            if(result == DateTime.MinValue)
            {
                throw new JsonParseException("Failed to parse Mongo date tokentype: {0}, value {1}", reader.TokenType.ToString(), reader.Value.ToString());
            }

            return result;
        }

        /// <summary>
        /// Contract for the {"$date": n} object shape, used both for writing and, through the
        /// serializer, for reading.
        /// </summary>
        [DataContract]
        public class MongoDate : JsonObjectBase
        {
            [DataMember(Name = "$date")]
            public long Date { get; set; }

            public MongoDate()
            {
            }
        }
    }
}
