/*
 * Collects pending changes to a ProjectObject as Patch objects, each carrying a new value that is
 * applied later to an UpdatePlan for a task target and an optional change target. Patcher records
 * property patches built from a property expression, and task-data patches built from an update
 * type and keys. Patches exposes them in call order.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
    public abstract class Patch
    {
        public object NewValue { get; }

        protected Patch(object newValue)
        {
            NewValue = newValue;
        }

        public abstract void Apply(UpdatePlan plan, string taskTargetUid, string changeTargetUid = null);
    }



    public class Patcher<T> where T : ProjectObject
    {
        public IEnumerable<Patch> Patches => patches;

        public void Patch<TValue>(Expression<Func<T, TValue>> property, TValue newValue)
        {
            patches.Add(new PropertyPatch(property.GetPropertyInfo(), newValue));
        }

        public void Patch<TValue>(UpdateTaskType type, string objectUidKey, string key, TValue newValue)
        {
            patches.Add(new TaskDataPatch(type, objectUidKey, key, newValue));
        }

        #region Private variables
        private List<Patch> patches = new List<Patch>();
        #endregion
   }
}
