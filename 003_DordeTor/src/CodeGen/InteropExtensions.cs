/*
 * Converts DateTime values to and from the native absolute date-time type, and copies native maps
 * into dictionaries. Outgoing values go as ISO 8601 text. Incoming values are read as Unix
 * milliseconds. A zero handle stands for null in both directions. The AndDispose variants release
 * the native handle in a finally block, whatever the outcome of the conversion.
 */
namespace CodeGen
{
    using System;
    using System.Collections.Generic;

    internal static class InteropExtensions
    {
        #region System.DateTime
        public static KotlinRef<DatetimeAbsoluteDateTime__Internal> ToNative(this DateTime dateTime)
        {
            // The round-trip "o" format writes full-precision ISO 8601 text, and adds a Z or an
            // offset suffix only when Kind is Utc or Local.
            var foundationDate = Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.AbsoluteDateTime(dateTime.ToString("o"));
            return foundationDate.Wrap();
        }

        public static KotlinRef<DatetimeAbsoluteDateTime__Internal> ToNative(this DateTime? dateTime)
        {
            if (dateTime == null)
            {
                // Null becomes a default struct with a zero handle, so callers still get a
                // KotlinRef; disposing it passes zero to DisposeStablePointer.
                return default(DatetimeAbsoluteDateTime__Internal).Wrap();
            }

            var foundationDate = Lib.instance.kotlin.root.com.dordetor.galbevan.datetime.absoluteDateTime.AbsoluteDateTime(dateTime.Value.ToString("o"));
            return foundationDate.Wrap();
        }

        public static DateTime? ToDateTime(this DatetimeAbsoluteDateTime__Internal foundation)
        {
            // A zero handle means Kotlin null, so no native call is made.
            if (foundation.pinned == IntPtr.Zero)
            {
                return null;
            }

            using var absoluteDateTime = DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.AbsoluteDateTime.FromPinned(foundation);
            var unixMillis = absoluteDateTime.UnixMillis();
            // Zero milliseconds is also read as null, so the epoch instant itself can never be
            // returned as a value.
            if (unixMillis == 0)
            {
                return null;
            }

            // The result always has Kind Utc; for example, 1000 gives the epoch plus one second.
            return DateTimeOffset.FromUnixTimeMilliseconds(unixMillis).UtcDateTime;
        }

        public static DateTime ToDateTimeAndDispose(this DatetimeAbsoluteDateTime__Internal foundation)
        {
            try
            {
                var value = foundation.ToDateTime();
                if (!value.HasValue)
                {
                    // Reached for a zero handle or for zero milliseconds; the finally block still
                    // releases the handle.
                    throw new ArgumentException("Expected non-nullable DateTime, but got null");
                }

                return value.Value;
            }
            finally
            {
                Lib.instance.DisposeStablePointer(foundation.pinned);
            }
        }

        public static DateTime? ToNullableDateTimeAndDispose(this DatetimeAbsoluteDateTime__Internal foundation)
        {
            try
            {
                return foundation.ToDateTime();
            }
            finally
            {
                Lib.instance.DisposeStablePointer(foundation.pinned);
            }
        }
        #endregion

        #region Dictionary
        public static Dictionary<TKey, TValue> GetCurrentValues<TKey, TValue>(this KotlinCollectionsMap__Internal impl) where TKey : notnull
        {
            var items = new Dictionary<TKey, TValue>();
            // The indexer assignment means a repeated key overwrites the earlier value instead of
            // throwing; only string-to-string maps get past QueryHelper.
            QueryHelper.IterateMap<TKey, TValue>(impl, (key, value) => items[key] = value);

            return items;
        }
        #endregion
    }
}
