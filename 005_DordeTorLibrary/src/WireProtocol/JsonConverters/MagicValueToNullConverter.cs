/*
 * Writes JSON null in place of sentinel values: Double.MinValue, Int32.MinValue (also when held in
 * a long), the MagicValueString sentinel and the serialized name of ImageType.None. Reading does
 * not restore sentinels; it converts numeric tokens to the requested double or int type and
 * returns anything else as the reader holds it. CanConvert is overridden because the base
 * constructor receives no types here.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using DordeTor.Library.Utils;
using DordeTor.Utils;

namespace DordeTor.Library.WireProtocol.JsonConverters
{
    public class MagicValueToNullConverter : JsonConverterBase
    {
        public const string MagicValueDateTimeString = "1/1/0001 12:00:00 AM";
        /// <summary>
        /// Parsed with the invariant culture, this equals DateTime.MinValue; the Mongo and
        /// Unix-milliseconds converters write null for it.
        /// </summary>
        public static readonly DateTime MagicValueDateTime = DateTime.Parse(MagicValueDateTimeString, CultureInfo.InvariantCulture);
        public const int MagicValueInt = Int32.MinValue;
        public const double MagicValueDouble = Double.MinValue;
        public const string MagicValueString = "\uFFFF";
        public static readonly string MagicValueImageTypeString = EnumMemberCache.GetEnumMemberName(ImageType.None);

        public override bool CanConvert(Type objectType)
        {
            return (
                objectType == typeof(double) || objectType == typeof(double?) ||
                objectType == typeof(long) || objectType == typeof(long?) ||
                objectType == typeof(int) || objectType == typeof(int?) ||
                objectType == typeof(string)
            );
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            Type valueType = value.GetType();
            double? dblValue = null;
            long? intValue = null;
            string stringValue = null;

            if (valueType == typeof(double) || valueType == typeof(double?))
            {
                dblValue = (double?)value;
            }
            else if (valueType == typeof(int) || valueType == typeof(int?) || valueType == typeof(long) || valueType == typeof(long?))
            {
                // Int and long both widen to long, so a long holding Int32.MinValue is also
                // written as null, while other long values pass through.
                intValue = Convert.ToInt64(value);
            }
            else if (valueType == typeof(string))
            {
                stringValue = (string)value;
            }

            // At most one of the three holders is set. Comparing against a null holder is false,
            // so an unmatched type falls through to WriteValue.
            if (dblValue == MagicValueDouble)
            {
                writer.WriteNull();
            }
            else if (intValue == MagicValueInt)
            {
                writer.WriteNull();
            }
            else if(stringValue == MagicValueString || stringValue == MagicValueImageTypeString)
            {
                writer.WriteNull();
            }
            else
            {
                writer.WriteValue(value);
            }
        }

        /// <summary>
        /// Integer tokens arrive as long and are converted to the requested type, so 7 becomes 7.0
        /// for double. Nullable targets map a null token to null. Long, long? and string targets
        /// get reader.Value as it is.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if(objectType == typeof(double))
            {
                return Convert.ChangeType(reader.Value, typeof(double));
            }
            else if(objectType == typeof(double?))
            {
                return reader.Value == null ? (double?) null : Convert.ChangeType(reader.Value, typeof(double));
            }
            else if(objectType == typeof(int))
            {
                return Convert.ChangeType(reader.Value, typeof(int));
            }
            else if(objectType == typeof(int?))
            {
                return reader.Value == null ? (int?) null : Convert.ChangeType(reader.Value, typeof(int));
            }
            else
            {
                return reader.Value;
            }
        }
    }
}
