/*
 * Base for date-range filters whose bounds are supplied by subclasses. isPresetRange picks the end
 * rule: preset ranges treat End as exclusive and match everything when both bounds are empty,
 * while custom ranges include End's day. Comparisons use only the date part.
 */
using System;
using DordeTor.Utils;

namespace DordeTor.Library.ViewModels
{
    public abstract class DateRangeBaseViewModel : BaseViewModel
    {
        private readonly bool isPresetRange;

        public abstract DateTime? Start { get; set; }

        public abstract DateTime? End { get; set; }

        protected DateRangeBaseViewModel(bool isPresetRange)
        {
            this.isPresetRange = isPresetRange;
        }

        public bool Matches(DateTime? date)
        {
            if (!End.HasValue && !Start.HasValue && isPresetRange)
                return true;

            if (!date.HasValue)
                return false;

            if (Start.HasValue && date.Value.Date < Start.Value.Date)
                return false;

            // For a preset Today range with End one day after Start, the exclusive end lets only
            // Start's day match.
            if (End.HasValue && isPresetRange && date.Value.Date >= End.Value.Date)
                return false;

            if (End.HasValue && !isPresetRange && date.Value.Date > End.Value.Date)
                return false;

            return true;
        }

        public void ClearRanges()
        {
            Start = null;
            End = null;
        }
    }
}
