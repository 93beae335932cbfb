/*
 * Converts between RelativeDate and DateTime using only the year, month and day. The time of day
 * is dropped, and null maps to null in both directions.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime;
using System;

namespace DordeTor.Library.Utils {
    public static class PgFExtensions {
        public static DateTime? ToDateTime(this RelativeDate relativeDate) {
            // Out-of-range components make the DateTime constructor throw
            // ArgumentOutOfRangeException.
            return relativeDate == null ? (DateTime?) null : new DateTime(relativeDate.Year, relativeDate.Month, relativeDate.Day);
        }

        public static RelativeDate ToRelativeDate(this DateTime? dateTime) {
            return dateTime?.ToRelativeDate();
        }

        public static RelativeDate ToRelativeDate(this DateTime dateTime) {
            return new RelativeDate(dateTime.Year, dateTime.Month, dateTime.Day);
        }

    }
}
