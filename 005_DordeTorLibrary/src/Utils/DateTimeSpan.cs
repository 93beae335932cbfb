/*
 * Holds a calendar-style interval as seven separate parts, Years down to Milliseconds, that are
 * stored as given and never normalized. Equality and hashing use all seven parts, and the ordering
 * operators compare them part by part from the largest unit down, so 0 years 13 months ranks below
 * 1 year 0 months.
 */
using System;

namespace DordeTor.Library.Utils
{
	public struct DateTimeSpan
	{
		public int Years { get; }
		public int Months { get; }
		public int Days { get; }
		public int Hours { get; }
		public int Minutes { get; }
		public int Seconds { get; }
		public int Milliseconds { get; }

		public DateTimeSpan(int years, int months, int days, int hours, int minutes, int seconds, int milliseconds)
		{
			Years = years;
			Months = months;
			Days = days;
			Hours = hours;
			Minutes = minutes;
			Seconds = seconds;
			Milliseconds = milliseconds;
		}

		public static DateTimeSpan FromTimeSpan(TimeSpan timeSpan)
		{
			// The Days through Milliseconds parts are copied, so a span of exactly one day
			// becomes one day.
			if (timeSpan.TotalDays > 1)
			{
				throw new ArgumentException("Can only create a DateTimeSpan for a TimeSpan that represents an interval less than or equal to one day.", nameof(timeSpan));
			}

			return new DateTimeSpan(0, 0, timeSpan.Days, timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
		}

		public override bool Equals(object obj)
		{
			if (obj is null)
			{
				return false;
			}

			return obj is DateTimeSpan span && Equals(span);
		}

		public override int GetHashCode()
		{
			// Unchecked lets the multiplications wrap on overflow instead of throwing;
			// multiplication binds tighter than XOR, so each step is (hash * 397) ^ part.
			unchecked
			{
				var hashCode = Years;
				hashCode = hashCode * 397 ^ Months;
				hashCode = hashCode * 397 ^ Days;
				hashCode = hashCode * 397 ^ Hours;
				hashCode = hashCode * 397 ^ Minutes;
				hashCode = hashCode * 397 ^ Seconds;
				hashCode = hashCode * 397 ^ Milliseconds;
				return hashCode;
			}
		}

		public bool Equals(DateTimeSpan other)
		{
			return Years == other.Years
				&& Months == other.Months
				&& Days == other.Days
				&& Hours == other.Hours
				&& Minutes == other.Minutes
				&& Seconds == other.Seconds
				&& Milliseconds == other.Milliseconds;
		}

		public static bool operator ==(DateTimeSpan left, DateTimeSpan right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(DateTimeSpan left, DateTimeSpan right)
		{
			return !left.Equals(right);
		}

		public static bool operator >(DateTimeSpan left, DateTimeSpan right)
		{
			// The first part that differs decides the result, e.g. 2h 0m against 1h 59m is settled
			// by Hours and returns true.
			if (left.Years != right.Years)
			{
				return left.Years > right.Years;
			}

			if (left.Months != right.Months)
			{
				return left.Months > right.Months;
			}

			if (left.Days != right.Days)
			{
				return left.Days > right.Days;
			}

			if (left.Hours != right.Hours)
			{
				return left.Hours > right.Hours;
			}

			if (left.Minutes != right.Minutes)
			{
				return left.Minutes > right.Minutes;
			}

			if (left.Seconds != right.Seconds)
			{
				return left.Seconds > right.Seconds;
			}

			return left.Milliseconds > right.Milliseconds;
		}

		public static bool operator <(DateTimeSpan left, DateTimeSpan right)
		{
			// Built from > and == so it agrees with both; there are no <= or >= operators.
			return !(left > right) && !(left == right);
		}
	}
}
