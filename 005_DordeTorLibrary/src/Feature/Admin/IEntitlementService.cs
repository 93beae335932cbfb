/*
 * Syncs entitlements, with forceSyncNow asking for an immediate sync, and exposes polling as
 * booleans.
 */
using System;

namespace DordeTor.Library.Feature.Admin
{
    public interface IEntitlementService
    {
        void SyncEntitlements(bool forceSyncNow = false);
        IObservable<bool> Poll();
    }
}
