/*
 * Keeps the logged-in user's entitlements in step with the server by paging entitlement records
 * from the capi client, writing them through a database changer and reloading the user. Non-forced
 * requests go through a 30-second sampler, and the caller blocks until a sync signals the
 * auto-reset event. Forced requests run the sync at once on the calling thread. Poll repeats
 * forced syncs on a widening schedule and reports the user's IsUserAbleToUseDordeTor flag after
 * each one.
 */
using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Events;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Admin
{
    public class EntitlementService : IEntitlementService, IDisposable
    {
        private readonly IApplication application;
        private readonly ICapiApi capi;
        private readonly DordeTorEvent syncEntitlementsEvent;
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        /// <summary>
        /// Set at the end of each completed sync, and the non-forced path waits on it. A Set with
        /// no waiter stays pending, so the next WaitOne returns at once.
        /// </summary>
        private AutoResetEvent blockingEntitlements;

        public EntitlementService(IApplication application, ICapiApi capi = null)
        {
            this.application = application;
            this.capi = capi;

            this.syncEntitlementsEvent = new DordeTorEvent();
            this.blockingEntitlements = new AutoResetEvent(false);

            // Sample passes on at most one fire per 30-second window, so a burst of requests
            // becomes a single sync.
            this.syncEntitlementsEvent
                .Sample(TimeSpan.FromSeconds(30))
                .Subscribe(this.SyncEntitlementsImpl)
                .AddTo(this.disposables);
        }

        public IObservable<bool> Poll()
        {
            // Sets the gap before each run. Iterations 0–4 wait 2 minutes, 5–9 wait 3, 10–14 wait
            // 4 and 15–19 wait 5; for example, iteration 7 gives ceil(8/5)+1 = 3. From iteration
            // 20 on, every gap is 15 minutes.
            return new VariableInterval((iteration, _) => iteration < 20
                ? TimeSpan.FromMinutes(Math.Ceiling((iteration + 1) / 5.0) + 1)
                : TimeSpan.FromMinutes(15)
            ).ObserveOn(RxApp.TaskpoolScheduler).Select(
                _ =>
                {
                    try
                    {
                        this.SyncEntitlements(true);
                        return this.application?.DataModel?.LoggedInUser?.IsUserAbleToUseDordeTor ?? false;
                    }
                    catch
                    {
                        return false;
                    }
                });
        }

        public void SyncEntitlements(bool forceSyncNow = false)
        {
            if (forceSyncNow)
            {
                this.SyncEntitlementsImpl();
            }
            else
            {
                this.syncEntitlementsEvent.Fire();
                this.blockingEntitlements.WaitOne();
            }
        }

        private void SyncEntitlementsImpl()
        {
            if (this.application?.DataModel?.LoggedInUser?.Uid == null || this.application.IsLoggingOut)
            {
                return;
            }

            var changer = new DatabaseChanger(null, this.application.DataModel.LoggedInUser.Uid);
            var dbConverter = new WireTypesToDbMapper(changer);

            var paginator = PaginationHelper.UntilNextPageNull(
                (int limit, int skip) =>
                    this.capi.GetEntitlements(skip, limit).RunSyncOnPool(),
                500,
                0);

            foreach (WireEntitlement wireEntitlement in paginator)
            {
                wireEntitlement.Accept(dbConverter);
            }

            changer.Execute(true);
            this.application?.DataModel?.LoggedInUser?.Reload();
            this.blockingEntitlements.Set();
        }

        public void Dispose()
        {
            this.blockingEntitlements?.Dispose();
            this.disposables.Dispose();
        }
    }
}
