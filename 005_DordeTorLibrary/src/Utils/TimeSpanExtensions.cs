/*
 * Turns a duration into short localized text of hours, minutes and seconds. The smallest shown
 * unit snaps to the nearest boundary when it is within five, and the nonzero parts are joined with
 * spaces.
 */
using System;
using DordeTor.Localization;

namespace DordeTor.Library.Utils
{
    public static class TimeSpanExtensions
    {
        public static string ToApproximateHMSString(this TimeSpan timeSpan)
        {
            var hours = timeSpan.Hours;
            var seconds = timeSpan.Seconds;
            var minutes = timeSpan.Minutes;
            if (timeSpan.Days > 0)
            {
                // Days are folded into hours, so two days and three hours show as 51 hours.
                hours += timeSpan.Days * 24;
            }

            // When there are hours, seconds are dropped and minutes snap: 2h04m becomes 2 hours
            // and 2h56m becomes 3 hours. Without hours, seconds snap the same way around whole
            // minutes.
            if (hours > 0)
            {
                seconds = 0;
                if (minutes <= 5)
                {
                    minutes = 0;
                }
                else if (minutes >= 55)
                {
                    minutes = 0;
                    hours++;
                }
            }
            else if (minutes > 0)
            {
                if (seconds <= 5)
                {
                    seconds = 0;
                }
                else if (seconds >= 55)
                {
                    seconds = 0;
                    minutes++;
                }
            }

            if (hours == 0 && minutes == 0 && seconds == 0)
            {
                // A span that rounds to nothing, such as zero or under a second, shows as 1
                // second.
                seconds = 1;
            }

            var timePieces = new System.Collections.Generic.List<string>();
            if (hours > 0)
            {
                timePieces.Add(PluralLists.HourPluralForms.ToCountAndObject(hours));
            }

            if (minutes > 0)
            {
                timePieces.Add(PluralLists.MinutePluralForms.ToCountAndObject(minutes));
            }

            if (seconds > 0)
            {
                timePieces.Add(PluralLists.SecondPluralForms.ToCountAndObject(seconds));
            }

            return string.Join(" ", timePieces);
        }
    }
}
