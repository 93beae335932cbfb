using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Records the edits made to a root object and its children as a RootObjectChangeSet, applying
    /// each one to the model at once. Commit turns the change set into update plans and hands
    /// them to the root's push driver; Rollback undoes the applied changes.
    /// </summary>
    public class ChangeTrackingTransaction : IChangeTrackingTransaction
    {
        private readonly EditableRootObject root;

        public ChangeTrackingTransaction(EditableRootObject root)
        {
            this.root = root;
            ChangeSet = new RootObjectChangeSet(root) { Uid = Guid.NewGuid().ToString() };
        }

        public RootObjectChangeSet ChangeSet { get; }

        public event ChangeTrackingTransactionSubmittedHandler Submitted;

        public void Set<TObject, TValue>(TObject obj, Expression<Func<TObject, TValue>> prop, TValue value) where TObject : TrackedObject
        {
            var property = GetProperty(prop);
            var oldValue = property.GetValue(obj);
            // Setting the value a property already holds records nothing, except a new object's
            // first value.
            if (Equals(oldValue, value) && !IsFirstSetOfNewObject(obj, property))
                return;
            Apply(obj, property, ChangeType.Update, oldValue, value);
        }

        /// <summary>
        /// Whether this transaction created the object and has not set the property yet: a new
        /// object's first values, a null too, are part of what it is created with, and a later
        /// patch looks them up.
        /// </summary>
        private bool IsFirstSetOfNewObject(TrackedObject obj, PropertyInfo property)
        {
            return ChangeSet.Changes.Any(x => x.Target == obj && x.ChangeType == ChangeType.Create)
                && !ChangeSet.Changes.Any(x => x.Target == obj && x.Property?.Name == property.Name);
        }

        /// <summary>
        /// Like Set, but the change is recorded even when the value is unchanged, so the property
        /// is part of every database write of the object (a key column).
        /// </summary>
        public void SetKey<TObject, TValue>(TObject obj, Expression<Func<TObject, TValue>> prop, TValue value) where TObject : TrackedObject
        {
            var property = GetProperty(prop);
            Apply(obj, property, ChangeType.Update, property.GetValue(obj), value);
        }

        public void Add<TContainer, TItem>(TContainer container, Expression<Func<TContainer, ICollection<TItem>>> prop, TItem value) where TContainer : TrackedObject where TItem : TrackedObject
        {
            Apply(container, GetProperty(prop), ChangeType.Add, null, value);
        }

        public void Remove<TContainer, TItem>(TContainer container, Expression<Func<TContainer, ICollection<TItem>>> prop, TItem value) where TContainer : TrackedObject where TItem : TrackedObject
        {
            Apply(container, GetProperty(prop), ChangeType.Remove, value, null);
            value.NotifyRemoved(this);
        }

        public T Create<T>(Project project) where T : TrackedObject
        {
            var obj = (T)Activator.CreateInstance(typeof(T), project);
            Record(obj, null, ChangeType.Create, null, null);
            return obj;
        }

        public void Delete(TrackedObject obj)
        {
            Record(obj, null, ChangeType.Delete, null, null);
        }

        public void Commit()
        {
            var plans = Enumerable.Empty<PreparedUpdatePlan>();
            if (ChangeSet.Changes.Count > 0)
            {
                var madePlans = root.MakePlans(ChangeSet);
                root.SubmitPlans(madePlans, madePlans.ChangeSet);
                plans = madePlans;
            }

            Submitted?.Invoke(ChangeSet, plans);
        }

        public void Rollback()
        {
            // Undone newest first, so a property set twice ends at its original value.
            ChangeSet.Reject(ChangeSet.Changes.Reverse().ToArray());
        }

        private void Apply(TrackedObject target, PropertyInfo property, ChangeType changeType, object oldValue, object newValue)
        {
            var change = Record(target, property, changeType, oldValue, newValue);
            target.CommitChange(change);
        }

        private RootObjectChange Record(TrackedObject target, PropertyInfo property, ChangeType changeType, object oldValue, object newValue)
        {
            return new RootObjectChange(ChangeSet)
            {
                Uid = Guid.NewGuid().ToString(),
                Target = target,
                Property = property,
                ChangeType = changeType,
                OldValue = oldValue,
                NewValue = newValue,
            };
        }

        private static PropertyInfo GetProperty(LambdaExpression prop)
        {
            var body = prop.Body is UnaryExpression { NodeType: ExpressionType.Convert } convert ? convert.Operand : prop.Body;
            if (body is MemberExpression { Member: PropertyInfo property })
                return property;
            throw new ArgumentException($"{prop} does not name a property", nameof(prop));
        }
    }
}
