/*
 * Drives the sync queue menu from a shared sync state model. It derives an error flag, an error
 * label and a live list of the categories now processing. It also keeps IsOpen from staying true
 * while the menu has nothing to show. Each subscription is added to the view model's disposables,
 * and derived values are pushed on the main thread scheduler.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using DordeTor.Library;
using DordeTor.Library.ViewModels;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public class SyncQueueMenuViewModel : BaseViewModel
    {
        [Reactive] public bool IsOpen { get; set; }
        public DordeTor.Library.ViewModels.SyncStateModel SyncStateModel { get; }

        /// <summary>
        /// True while syncing is processing or at least one sync error exists.
        /// </summary>
        [ObservableAsProperty] public bool IsOpenable { get; }

        public DerivedCollection<DordeTor.Library.ViewModels.SyncStateModel.SyncCategory> ProcessingSyncCategories { get; }

        [ObservableAsProperty] public string SyncErrorLabel { get; }

        [ObservableAsProperty] public bool HasSyncErrors { get; }

        public SyncQueueMenuViewModel(DordeTor.Library.ViewModels.SyncStateModel syncState)
        {
            this.SyncStateModel = syncState;
            syncState.WhenAnyValue(x => x.SyncErrorCount)
                     .Select(count => count > 0)
                     .ToPropertyEx(this, x => x.HasSyncErrors, deferSubscription: false, scheduler: RxApp.MainThreadScheduler)
                     .AddTo(disposables);
            // The label is rebuilt from the localized resource format each time the error count
            // changes, for example with a count of 3.
            syncState.WhenAnyValue(x => x.SyncErrorCount)
                     .Select(count => String.Format(Resources.SyncQueueSyncError, count))
                     .ToPropertyEx(this, x => x.SyncErrorLabel, deferSubscription: false, scheduler: RxApp.MainThreadScheduler)
                     .AddTo(disposables);
            // A filtered view of syncState.Categories that holds only the categories whose
            // IsProcessing is true. Its updates are scheduled on the main thread so UI bindings
            // can read it.
            this.ProcessingSyncCategories = syncState.Categories
                                                    .DeriveFilterByProperty(x => x.IsProcessing, x => x)
                                                    .ChainSchedule(RxApp.MainThreadScheduler)
                                                    .AddTo(disposables);
            // CombineLatest emits only after both sources have produced a value. StartWith(false)
            // gives the error branch a value from the start. IsOpenable becomes true if either
            // value is true. For example, processing false and 2 errors gives true, and processing
            // false and 0 errors gives false.
            Observable.CombineLatest(syncState.IsProcessingChanged, syncState.WhenAnyValue(x => x.SyncErrorCount).Select(x => x > 0).StartWith(false))
                      .ObserveOn(RxApp.MainThreadScheduler)
                      .Select(values => values.Any(value => value))
                      .ToPropertyEx(this, x => x.IsOpenable, deferSubscription: false, scheduler: RxApp.MainThreadScheduler)
                      .AddTo(disposables);

            // An attempt to open the menu while it is not openable is undone at once.
            this.WhenAnyValue(x => x.IsOpen)
                .Where(isOpen => isOpen && !IsOpenable)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => IsOpen = false)
                .AddTo(disposables);
            // This closes an open menu when the menu stops being openable. Together with the
            // subscription above, it keeps IsOpen true only while IsOpenable is true.
            this.WhenAnyValue(x => x.IsOpenable)
                .Where(isOpenable => !isOpenable && IsOpen)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(_ => IsOpen = false)
                .AddTo(disposables);
        }
    }
}
