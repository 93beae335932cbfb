/*
 * Combines two flags, such as a pair of checkboxes, into one tri-state Value: Yes gives true, No
 * gives false, and neither gives null. Setting either flag clears the other, so at most one stays
 * set.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using DordeTor.Library.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class ExclusiveBooleanItems : ReactiveObject
    {
        [ObservableAsProperty] public bool? Value { get; }

        [Reactive] public bool YesItem { get; set; }
        [Reactive] public bool NoItem { get; set; }

        public ExclusiveBooleanItems()
        {
            // The clear re-enters the NoItem subscription, which then does nothing because the new
            // value is false.
            this.WhenAnyValue(x => x.YesItem).Subscribe(yes =>
            {
                if (yes && NoItem)
                {
                    NoItem = false;
                }
            });

            this.WhenAnyValue(x => x.NoItem).Subscribe(no =>
            {
                if (no && YesItem)
                {
                    YesItem = false;
                }
            });

            // A toggle followed by the clear it triggers produces a burst of changes; the 20 ms
            // throttle collapses that burst into one Value update. The selector reads the
            // properties directly, so it sees the settled state.
            this.WhenAnyValue(x => x.YesItem, x => x.NoItem)
                .Throttle(TimeSpan.FromMilliseconds(20), RxApp.MainThreadScheduler)
                .Select(_ =>
                {
                    if (!YesItem && !NoItem)
                    {
                        return (bool?)null;
                    }

                    // At this point, only a single item can ever be selected because of the subscriptions above
                    if (YesItem)
                    {
                        return true;
                    }

                    return false;
                }).ToPropertyEx(this, x => x.Value, scheduler: RxApp.MainThreadScheduler);
        }
    }
}
