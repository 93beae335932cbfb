/*
 * Named preset date-range filters, each carrying a Type and a Title, plus static builders that
 * compute bounds from the current date in one of two DateStyle conventions. The list methods
 * assemble presets for different screens. All presets use the exclusive-end rule of the base
 * Matches, except CustomDateRange, whose end is inclusive. Each list call builds fresh presets
 * from the moment it runs, except EmptyDateRange, which is one shared instance.
 */
using System;
using DordeTor.Library.Events;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.ViewModels
{
    using Resources = DordeTor.Localization.Resources;

    public class DateRangeViewModel : DateRangeBaseViewModel
    {
        [Reactive]
        public override DateTime? Start { get; set; }

        [Reactive]
        public override DateTime? End { get; set; }

        public DateRangeFilterType Type { get; }

        public string Title { get; }

        /// <summary>
        /// This is a property, so every read builds a new range with no bounds, an inclusive end
        /// and the localized custom title.
        /// </summary>
        public static DateRangeViewModel CustomDateRange => new DateRangeViewModel(DateRangeFilterType.Custom, null, null, Resources.CustomRange, isPresetRange: false);

        /// <summary>
        /// isPresetRange defaults to true, so only callers that pass false get the inclusive-end
        /// behaviour.
        /// </summary>
        public DateRangeViewModel(DateRangeFilterType type, DateTime? start, DateTime? end, string title, bool isPresetRange = true)
            : base(isPresetRange)
        {
            this.Type = type;
            this.Start = start;
            this.End = end;
            this.Title = title;
        }

        /// <summary>
        /// Starts today and ends the given number of days later, exclusive. For example, with days
        /// 7 and today D, Start is D and End is D+7, so D through D+6 match. With days 1, only D
        /// matches.
        /// </summary>
        public static DateRangeViewModel WithinNextDays(DateRangeFilterType type, int days, string title, DateStyle style)
        {
            var currentDate = GetCurrentDate(style);
            return new DateRangeViewModel(
                type,
                currentDate,
                currentDate + TimeSpan.FromDays(days),
                title);
        }

        public static DateRangeViewModel WithinPastDays(DateRangeFilterType type, int days, string title, DateStyle style)
        {
            // Tomorrow is used as the exclusive end so that today is included. Start is then
            // tomorrow minus days+1, which is D minus days. For example, with days 7, End is D+1
            // and Start is D-7, so D-7 through D match.
            var currentDate = GetCurrentDate(style) + TimeSpan.FromDays(1);
            return new DateRangeViewModel(
                type,
                currentDate - TimeSpan.FromDays(days + 1),
                currentDate,
                title);
        }

        public static DateRangeViewModel Overdue(string title, DateStyle style)
        {
            var currentDate = GetCurrentDate(style);
            // There is no lower bound, and End is today, exclusive, so only dates before today
            // match.
            return new DateRangeViewModel(DateRangeFilterType.Overdue, null, currentDate, title);
        }

        private static DateTime GetCurrentDate(DateStyle style)
        {
            // The style picks which DateTime extension turns the current time into a date. Any
            // style other than Rfi or NoTimezone throws ArgumentException.
            switch (style)
            {
                case DateStyle.Rfi:
                    return DateTime.Now.GetBeginningOfRfiDate();
                case DateStyle.NoTimezone:
                    return DateTime.Now.GetDueDateFromTimezoneless();
                default:
                    throw new ArgumentException($"Unexpected {nameof(DateStyle)} ({style})", nameof(style));
            }
        }

        public static DateRangeViewModel Empty(string title = "")
        {
            // Both bounds are null on a preset range, so Matches returns true for every date,
            // including a null date.
            return new DateRangeViewModel(DateRangeFilterType.Empty, null, null, title);
        }

        /// <summary>
        /// Rfi due-date presets; each bound is computed from the current time when this is called.
        /// </summary>
        public static DateRangeViewModel[] GetRfiDefaultDateRanges()
        {
            var style = DateStyle.Rfi;
            return new[]
            {
                EmptyDateRange,
                Overdue(Resources.Overdue, style),
                WithinNextDays(DateRangeFilterType.DueToday, 1, Resources.DueToday, style),
                WithinNextDays(DateRangeFilterType.DueInNext7Days, 7, Resources.DueNext7, style),
                WithinNextDays(DateRangeFilterType.DueInNext14Days, 14, Resources.DueNext14, style),
                WithinNextDays(DateRangeFilterType.DueInNext30Days, 30, Resources.DueNext30, style),
            };
        }

        /// <summary>
        /// Unlike the Rfi list, this omits the empty entry and ends with a fresh custom range.
        /// </summary>
        public static DateRangeViewModel[] GetGGRfiDefaultDueDateRanges()
        {
            var style = DateStyle.Rfi;
            return new[]
            {
                Overdue(Resources.Overdue, style),
                WithinNextDays(DateRangeFilterType.DueToday, 1, Resources.DueToday, style),
                WithinNextDays(DateRangeFilterType.DueInNext7Days, 7, Resources.DueNext7, style),
                WithinNextDays(DateRangeFilterType.DueInNext14Days, 14, Resources.DueNext14, style),
                WithinNextDays(DateRangeFilterType.DueInNext30Days, 30, Resources.DueNext30, style),
                CustomDateRange,
            };
        }

        /// <summary>
        /// Created-date presets look back from today through WithinPastDays.
        /// </summary>
        public static DateRangeViewModel[] GetGGRfiDefaultCreatedDateRanges()
        {
            var style = DateStyle.Rfi;
            return new[]
            {
                WithinPastDays(DateRangeFilterType.Today, 1, Resources.Today, style),
                WithinPastDays(DateRangeFilterType.Past7Days, 7, string.Format(Resources.PastXDays, 7), style),
                WithinPastDays(DateRangeFilterType.Past14Days, 14, string.Format(Resources.PastXDays, 14), style),
                WithinPastDays(DateRangeFilterType.Past30Days, 30, string.Format(Resources.PastXDays, 30), style),
                CustomDateRange,
            };
        }

        /// <summary>
        /// "Closed today" uses WithinNextDays, so only today matches, while the longer spans look
        /// back through WithinPastDays.
        /// </summary>
        public static DateRangeViewModel[] GetTaskClosedDateDefaultDateRanges()
        {
            var style = DateStyle.NoTimezone;
            return new[]
            {
                EmptyDateRange,
                WithinNextDays(DateRangeFilterType.Today, 1, Resources.ClosedToday, style),
                WithinPastDays(DateRangeFilterType.Past7Days, 7, string.Format(Resources.ClosedInPastXDays, 7), style),
                WithinPastDays(DateRangeFilterType.Past14Days, 14, string.Format(Resources.ClosedInPastXDays, 14), style),
                WithinPastDays(DateRangeFilterType.Past30Days, 30, string.Format(Resources.ClosedInPastXDays, 30), style),
                CustomDateRange,
            };
        }

        public static DateRangeViewModel[] GetPhotoLogDefaultDateRanges()
        {
            var style = DateStyle.NoTimezone;
            return new[]
            {
                EmptyDateRange,
                WithinNextDays(DateRangeFilterType.Today, 1, Resources.Today, style),
                WithinPastDays(DateRangeFilterType.Past7Days, 7, string.Format(Resources.PastXDays, 7), style),
                WithinPastDays(DateRangeFilterType.Past14Days, 14, string.Format(Resources.PastXDays, 14), style),
                WithinPastDays(DateRangeFilterType.Past30Days, 30, string.Format(Resources.PastXDays, 30), style),
                CustomDateRange,
            };
        }

        /// <summary>
        /// Mixes look-back and look-ahead presets in one list, all in NoTimezone style.
        /// </summary>
        public static DateRangeViewModel[] GetTaskStartDateDefaultDateRanges()
        {
            var style = DateStyle.NoTimezone;
            return new[]
            {
                EmptyDateRange,
                WithinPastDays(DateRangeFilterType.Past30Days, 30, string.Format(Resources.PastXDays, 30), style),
                WithinPastDays(DateRangeFilterType.Past7Days, 7, string.Format(Resources.PastXDays, 7), style),
                WithinNextDays(DateRangeFilterType.Today, 1, Resources.Today, style),
                WithinNextDays(DateRangeFilterType.Next7Days, 7, string.Format(Resources.NextXDays, 7), style),
                WithinNextDays(DateRangeFilterType.Next14Days, 30, string.Format(Resources.NextXDays, 30), style),
                CustomDateRange,
            };
        }

        /// <summary>
        /// The same due-date shape as the Rfi list, but in NoTimezone style and ending with a
        /// custom range.
        /// </summary>
        public static DateRangeViewModel[] GetDueDateDefaultDateRanges()
        {
            var style = DateStyle.NoTimezone;
            return new[]
            {
                EmptyDateRange,
                Overdue(Resources.Overdue, style),
                WithinNextDays(DateRangeFilterType.Today, 1, Resources.DueToday, style),
                WithinNextDays(DateRangeFilterType.Next7Days, 7, Resources.DueNext7, style),
                WithinNextDays(DateRangeFilterType.Next14Days, 14, Resources.DueNext14, style),
                WithinNextDays(DateRangeFilterType.Next30Days, 30, Resources.DueNext30, style),
                CustomDateRange,
            };
        }

        /// <summary>
        /// A static instance created once and shared by every list that includes it; Start and End
        /// are settable, so changing them here affects every holder.
        /// </summary>
        public static readonly DateRangeViewModel EmptyDateRange = Empty();
    }
}
