/*
 * Derives two read-only properties from Info. MaintenanceModeEnabled is true exactly when Info is
 * non-null. ScheduledEnd mirrors Info's ScheduledEndTime, or null when Info is null. The flag
 * updates on the current-thread scheduler and logs each value, while the end time is delivered on
 * the main-thread scheduler.
 */
using System;
using System.Linq;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.ViewModels;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

using System.Reactive.Linq;
using System.Reactive.Concurrency;

namespace DordeTor.Library.ViewModels
{
    public class MaintenanceModeViewModel : ReactiveObject
    {
        [Reactive]
        public MaintenanceModeInfo Info { get; set; }

        [ObservableAsProperty]
        public bool MaintenanceModeEnabled { get; }

        [ObservableAsProperty]
        public DateTime? ScheduledEnd { get; }

        public MaintenanceModeViewModel()
        {
            // WhenAnyValue emits the current Info at subscription, so the flag starts false and
            // logs once at construction.
            this.WhenAnyValue(x => x.Info)
                .Select(x => x != null)
                .Do(x => Logger.LogInfo($"Setting maintenance mode: {x}"))
                .ToPropertyEx(this, x => x.MaintenanceModeEnabled, scheduler: CurrentThreadScheduler.Instance);

            this.WhenAnyValue(x => x.Info)
                .Select(x => x?.ScheduledEndTime)
                .ToPropertyEx(this, x => x.ScheduledEnd, scheduler: RxApp.MainThreadScheduler);
        }
    }
}
