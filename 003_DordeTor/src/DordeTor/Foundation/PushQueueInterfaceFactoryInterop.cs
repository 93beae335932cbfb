/*
 * Receives push queue callbacks from the native layer and forwards them to the host's
 * IPushQueueInterfaceFactory. Entitlement checks and version increments pass straight through.
 * Event callbacks arrive as a stable reference, and ConvertToLocalEvent turns it into a managed
 * PushQueueEvent. Conversion tests the native object against each known event subtype in a fixed
 * order and returns on the first match. Status events carry only the project id; operation events
 * also carry the operation's uid string. Each native wrapper created during conversion is disposed
 * when the method returns.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Interop;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using Native = DordeTor.Foundation.Interop.NativeMethods;

namespace DordeTor.Foundation
{
    internal class PushQueueInterfaceFactoryInterop : IPushQueueInterfaceFactoryInterop
    {
        private readonly IPushQueueInterfaceFactory pushQueueInterfaceFactory;

        internal PushQueueInterfaceFactoryInterop(IPushQueueInterfaceFactory pushQueueInterfaceFactory)
        {
            this.pushQueueInterfaceFactory = pushQueueInterfaceFactory;
        }

        public bool EntitlementsValidationForProjectImpl(string projectUid)
        {
            return pushQueueInterfaceFactory.AreEntitlementsValidForProject(projectUid);
        }

        /// <summary>
        /// The event is fully converted before the factory is told, so an unknown event type throws
        /// here and the factory never sees it.
        /// </summary>
        public void EventListenerForProjectImpl(string projectUid, nint pushQueueEvent)
        {
            var localEvent = ConvertToLocalEvent(projectUid, pushQueueEvent);

            pushQueueInterfaceFactory.OnEventForProject(localEvent);
        }

        public void IncrementProjectVersionImpl(string projectUid, float amount)
        {
            // The cast truncates toward zero, so an amount of 2.9 passes 2 and 0.5 passes 0.
            pushQueueInterfaceFactory.IncrementProjectVersion(projectUid, (int)amount);
        }

        private PushQueueEvent ConvertToLocalEvent(string projectUid, nint pushQueueEventStableRef)
        {
            // The stable reference is resolved to its pinned object and wrapped, so it is disposed
            // on every return path after the event has been built.
            using var pushEvent = new SyncPushPushQueueEvent__Internal
            {
                pinned = NativeMethods.GetPinnedFromStableRef(pushQueueEventStableRef)
            }.Wrap<SyncPushPushQueueEvent__Internal>();
            ref var ops = ref Native.galbevan.sync.push.pushQueueEvent;

            // Enabled, disabled and processing-stopped events have no payload to read, so only the
            // project id and the event type are recorded.
            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.enabled.Type()))
            {
                return new PushQueueEvent(projectUid, PushQueueEvent.Type.Enabled);
            }

            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.disabled.Type()))
            {
                return new PushQueueEvent(projectUid, PushQueueEvent.Type.Disabled);
            }

            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.processingStopped.Type()))
            {
                return new PushQueueEvent(projectUid, PushQueueEvent.Type.ProcessingStopped);
            }

            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.operationAdded.Type()))
            {
                // A second reference to the same native object, typed as the operation-added
                // subtype, is created so its uid accessor can be called; it is disposed separately
                // from pushEvent.
                using var operationAdded = new SyncPushPushQueueEventOperationAdded__Internal
                {
                    pinned = pushEvent.CreateNewRef()
                }.Wrap<SyncPushPushQueueEventOperationAdded__Internal>();
                // The uid string is read while the OperationUid is still in scope, before the
                // using disposes it.
                using var opUid = new OperationUid(ops.operationAdded.Get_Uid(operationAdded.Ref));
                return new PushQueueEvent(projectUid, opUid.UidString, PushQueueEvent.Type.OperationAdded);
            }

            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.operationComplete.Type()))
            {
                using var operationComplete = new SyncPushPushQueueEventOperationComplete__Internal
                {
                    pinned = pushEvent.CreateNewRef()
                }.Wrap<SyncPushPushQueueEventOperationComplete__Internal>();
                using var opUid = new OperationUid(ops.operationComplete.Get_Uid(operationComplete.Ref));
                return new PushQueueEvent(projectUid, opUid.UidString, PushQueueEvent.Type.OperationComplete);
            }

            // The failed, error, retrying and rolled-back branches follow the same pattern: a new
            // typed reference, a uid read, and an event of the matching type.
            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.operationFailed.Type()))
            {
                using var operationFailed = new SyncPushPushQueueEventOperationFailed__Internal
                {
                    pinned = pushEvent.CreateNewRef()
                }.Wrap<SyncPushPushQueueEventOperationFailed__Internal>();
                using var opUid = new OperationUid(ops.operationFailed.Get_Uid(operationFailed.Ref));
                return new PushQueueEvent(projectUid, opUid.UidString, PushQueueEvent.Type.OperationFailed);
            }

            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.operationError.Type()))
            {
                using var operationError = new SyncPushPushQueueEventOperationError__Internal
                {
                    pinned = pushEvent.CreateNewRef()
                }.Wrap<SyncPushPushQueueEventOperationError__Internal>();
                using var opUid = new OperationUid(ops.operationError.Get_Uid(operationError.Ref));
                return new PushQueueEvent(projectUid, opUid.UidString, PushQueueEvent.Type.OperationError);
            }

            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.retryingOperation.Type()))
            {
                using var retryingOperation = new SyncPushPushQueueEventRetryingOperation__Internal
                {
                    pinned = pushEvent.CreateNewRef()
                }.Wrap<SyncPushPushQueueEventRetryingOperation__Internal>();
                using var opUid = new OperationUid(ops.retryingOperation.Get_Uid(retryingOperation.Ref));
                return new PushQueueEvent(projectUid, opUid.UidString, PushQueueEvent.Type.RetryingOperation);
            }

            if (Lib.instance.IsInstance(pushEvent.Pinned, ops.rolledBackOperation.Type()))
            {
                using var rolledBackOperation = new SyncPushPushQueueEventRolledBackOperation__Internal
                {
                    pinned = pushEvent.CreateNewRef()
                }.Wrap<SyncPushPushQueueEventRolledBackOperation__Internal>();
                using var opUid = new OperationUid(ops.rolledBackOperation.Get_Uid(rolledBackOperation.Ref));
                return new PushQueueEvent(projectUid, opUid.UidString, PushQueueEvent.Type.RolledBackOperation);
            }

            // Reached when the native object matches none of the eight subtypes checked; the
            // exception propagates out of EventListenerForProjectImpl.
            throw new NotImplementedException("A push operation event type has not been accounted for.");
        }
    }
}
