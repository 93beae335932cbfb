/*
 * Pairs a change set with the update plans prepared for it, and enumerates those plans directly
 * for foreach or LINQ use.
 */
using System.Collections;
using System.Collections.Generic;

namespace DordeTor.Library.DataModels
{
    public class MadePlans : IEnumerable<PreparedUpdatePlan>
    {
        public ChangeSet              ChangeSet   { get; }
        public IEnumerable<PreparedUpdatePlan> UpdatePlans { get; }

        public MadePlans(ChangeSet changeSet, IEnumerable<PreparedUpdatePlan> updatePlans)
        {
            ChangeSet       = changeSet;
            UpdatePlans     = updatePlans;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerator<PreparedUpdatePlan> GetEnumerator()
        {
            // The stored sequence is enumerated again on each call, so a lazy query passed in
            // reruns each time.
            return UpdatePlans.GetEnumerator();
        }
    }
}
