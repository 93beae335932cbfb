/*
 * Keeps a host's link to a target in step with the target's list of hosts. The back-reference
 * function picks that list from a target, and each assignment moves the host from the old target's
 * list to the new one's.
 */
using System;
using System.Collections.Generic;

namespace DordeTor.Library.DataModels
{
    public class EntityReference<THost, TTargetContainer, TTarget>
        where THost : TrackedObject
        where TTargetContainer : TrackedObject
        where TTarget : TrackedObject
    {
        private readonly THost host;
        private readonly Func<TTarget, IList<THost>> backReference;
        private TTarget value;

        public EntityReference(THost host, Func<TTarget, IList<THost>> backReference)
        {
            this.host = host;
            this.backReference = backReference;
        }

        public TTarget Value
        {
            get { return value; }
            set { Set(value); }
        }

        public void Set(TTarget value)
        {
            // Reassigning the same target does nothing, so the host is never added to a list
            // twice.
            if (this.value == value) return;
            if (this.value != null)
            {
                IList<THost> backHosts = backReference(this.value);
                backHosts.Remove(host);
            }
            this.value = value;
            if (this.value != null)
            {
                IList<THost> backHosts = backReference(this.value);
                backHosts.Add(host);
            }
        }
    }
}
