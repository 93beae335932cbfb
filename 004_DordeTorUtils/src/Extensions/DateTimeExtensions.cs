using System;
using DordeTor.Localization;

namespace DordeTor.Utils.Extensions
{
    public static class DateTimeExtensions
    {
        public static readonly int DaysNotifiedBeforeDueDate = 3;

        // The difference of the two dates, assuming the LHS is beginning at the start of the day
        public static int DaysUntil(this DateTime dateTime, DateTime? otherDateTime)
        {
            if (!otherDateTime.HasValue)
            {
                return 0;
            }

            // Ceiling rounds any partial day up. From midnight to 09:00 two days later (2.375
            // days) gives 3, and -0.5 days gives 0. A missing other date returns 0.
            return (int) Math.Ceiling((otherDateTime.Value - dateTime).TotalDays);
        }

        /// <summary>
        /// Keeps only the calendar date and relabels it as UTC without shifting ticks, so a value
        /// at 23:30 becomes 00:00 UTC of the same calendar day.
        /// </summary>
        public static DateTime GetDueDateFromTimezoneless(this DateTime dateTime)
        {
            var withoutTimezone = dateTime.Date;
            withoutTimezone = new DateTime(withoutTimezone.Ticks, DateTimeKind.Utc);
            return withoutTimezone.Date;
        }

        // Sets the date to local midnight.
        public static DateTime GetBeginningOfRfiDate(this DateTime dateTime) => 
            GetBeginningOfRfiDate((DateTime?)dateTime).Value;

        // The date is stored with time zone information. Adjust to the local time zone, and
        // zero out the time portion.
        public static DateTime? GetBeginningOfRfiDate(this DateTime? dateTime)
        {
            if (!dateTime.HasValue)
            {
                return null;
            }

            if (dateTime.Value.Kind == DateTimeKind.Utc)
            {
                dateTime = dateTime.Value.ToLocalTime();
            }
            else if (dateTime.Value.Kind == DateTimeKind.Unspecified)
            {
                // Unspecified is treated as local, not UTC, so its clock time is kept unchanged.
                dateTime = new DateTime(dateTime.Value.Ticks, DateTimeKind.Local);
            }

            var resultDate = dateTime.Value.Date;
            // Local midnight expressed in UTC. In UTC+2, for example, this is 22:00 UTC of the
            // previous day.
            return resultDate.ToUniversalTime();
        }

        // When a date is stored with time zone information, it is ambiguous about what time of day it's for.
        // This function will set the date to noon so converting it to local time always looks correct.
        public static DateTime? GetBestDateTimeForRfiDate(this DateTime? date)
        {
            if (!date.HasValue)
            {
                return null;
            }

            if (date.Value.Kind == DateTimeKind.Utc)
            {
                date = date.Value.ToLocalTime();
            }
            else if (date.Value.Kind == DateTimeKind.Unspecified)
            {
                date = new DateTime(date.Value.Ticks, DateTimeKind.Local);
            }

            // Zero-out any time of day, then add a little buffer so that local timezone conversions don't change the day.
            var adjustedDate = date.Value.Date.AddHours(12);

            // In UTC+10, local noon is 02:00 UTC, so the calendar day survives the round trip for
            // offsets within ±12 hours.
            return adjustedDate.ToUniversalTime();
        }

        public static string ToCreationDateFormat(this DateTime timestamp, string user, bool useShortDate = false)
        {
            timestamp = timestamp.ToLocalTime();

            DateTime now = System.DateTime.Now;

            if (timestamp.Date >= now.Date.AddDays(-1))
            {
                if (timestamp.Day == now.Day)
                {
                    return string.Format(Resources.CreateDateToday, timestamp.ToShortTimeString(), user);
                }
                else
                {
                    return string.Format(Resources.CreateDateYesterday, timestamp.ToShortTimeString(), user);
                }
            }
            else
            {
                return string.Format(Resources.CreateDateLongAgo, timestamp.ToSimpleDateAndTimeFormat(true, useShortDate), user);
            }
        }

        public static string ToSimpleDateFormat(this DateTime timestamp, bool convertToLocal = true, bool useShortDate = false)
        {
            if (convertToLocal)
            {
                timestamp = timestamp.ToLocalTime();
            }

            // "d" is the culture's short date pattern and "D" is its long date pattern.
            return useShortDate ? timestamp.ToString("d") : timestamp.ToString("D");
        }

        public static string ToSimpleDateAndTimeFormat(this DateTime timestamp,
            bool convertToLocal = true, bool useShortDate = false, bool showTodayInsteadOfDate = false)
        {
            if (convertToLocal)
            {
                timestamp = timestamp.ToLocalTime();
            }

            // The today check runs after the optional local conversion, so it compares against the
            // local date.
            var datePart = showTodayInsteadOfDate && timestamp.Date == System.DateTime.Today
                ? Resources.Today.ToLower()
                : timestamp.ToSimpleDateFormat(convertToLocal: false, useShortDate: useShortDate);

            const string timeFormat = "t";

            var timePart = timestamp.ToString(timeFormat);

            return string.Format(Resources.DateTimeFormat, datePart, timePart);
        }

        /// <summary>
        /// Returns the days from now until timestamp, rounded up. The result is positive when
        /// timestamp is in the future.
        /// </summary>
        public static int ToDaysUntilToday(this DateTime timestamp, DateStyle dateStyle)
        {
            DateTime dueDateA;
            DateTime dueDateB;
            switch (dateStyle)
            {
                case DateStyle.Rfi:
                    // Rfi measures from today's local midnight. NoTimezone reduces both
                    // sides to bare dates.
                    dueDateA = GetBeginningOfRfiDate(DateTime.Now).ToLocalTime();
                    dueDateB = timestamp.ToLocalTime();
                    break;
                case DateStyle.NoTimezone:
                    dueDateA = GetDueDateFromTimezoneless(DateTime.Now);
                    dueDateB = timestamp.Date;
                    break;
                default:
                    // Any other style throws ArgumentException.
                    throw new ArgumentException($"Unexpected {nameof(DateStyle)} ({dateStyle})", nameof(dateStyle));
            }

            return DaysUntil(dueDateA, dueDateB);
        }
        
    }
}
