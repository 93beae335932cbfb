/*
 * Custom date range with an inclusive end. When Start moves past End, End is cleared, and when End
 * moves before Start, Start is cleared, so the pair never stays inverted. Comparisons with a null
 * bound are false and clear nothing.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.ViewModels
{
    public class DateRangePickerViewModel : DateRangeBaseViewModel
    {
        [Reactive]
        public override DateTime? Start { get; set; } = null;

        [Reactive]
        public override DateTime? End { get; set; } = null;

        public DateRangePickerViewModel() : base(false)
        {
            this.WhenAnyValue(x => x.Start)
                .Where(start => End < start)
                .Subscribe(_ => End = null);

            this.WhenAnyValue(x => x.End)
                .Where(end => end < Start)
                .Subscribe(_ => Start = null);
        }
    }
}
