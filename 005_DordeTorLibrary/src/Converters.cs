/*
 * Converts between DateTime and the second- and millisecond-based timestamps used on the wire.
 * Decoded dates are clamped to no earlier than 1900. Byte counts are formatted for display.
 */
using DordeTor.Library.WireProtocol.JsonConverters;
using System;

namespace DordeTor.Library
{
    public static class Converters
    {
        // UTC time of 1970-01-01 00:00:00 UTC
        public static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // Minimal non-Unset DateTime returned by unpatched Mongo
        public static readonly DateTime MinAllowedDate = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// A missing date decodes to the Unix epoch instead of throwing.
        /// </summary>
        public static DateTime FromMongoTimeStamp(MongoDateJsonConverter.MongoDate date)
        {
            if (date != null)
            {
                return FromMongoTimeStamp(date.Date);
            }

            return UnixEpoch;
        }

        public static DateTime FromMongoTimeStamp(this long timestamp)
        {
            var dateTime = UnixEpoch.AddMilliseconds(timestamp);
            // Very negative inputs are clamped: -2,500,000,000,000 ms is about 1890, so
            // MinAllowedDate is returned.
            if (dateTime < MinAllowedDate)
            {
                dateTime = MinAllowedDate;
            }
            return dateTime;
        }

        public static DateTime FromUnixTimeStamp(int timestamp)
        {
            var dateTime = UnixEpoch.AddSeconds(timestamp);
            if (dateTime < MinAllowedDate)
            {
                dateTime = MinAllowedDate;
            }
            return dateTime;
        }

        public static int ToUnixTimeStamp(DateTime datetime)
        {
            // DateTime subtraction ignores Kind, so a local time is measured as if it were UTC;
            // the cast drops fractional seconds.
            return (int)(datetime - UnixEpoch).TotalSeconds;
        }

        public static long ToMongoTimeStamp(DateTime datetime)
        {
            return (long)(datetime - UnixEpoch).TotalMilliseconds;
        }

        /// <summary>
        /// Uses binary units rounded to two decimals: 1536 gives 1.5 KB and 1073741824 gives 1 GB.
        /// The number is formatted with the current culture.
        /// </summary>
        public static string GetDiskSizeString(long bytes)
        {
            const long gb = 1024L * 1024 * 1024;
            const long mb = 1024L * 1024;
            const long kb = 1024L;
            if (bytes >= gb)
            {
                return $"{Math.Round(bytes / (1.0 * gb), 2)} GB";
            }
            if (bytes >= mb)
            {
                return $"{Math.Round(bytes / (1.0 * mb), 2)} MB";
            }
            else if (bytes >= kb)
            {
                return $"{Math.Round(bytes / (1.0 * kb), 2)} KB";
            }
            else
            {
                return $"{bytes} B";
            }
        }
    }
}
