/*
 * Model objects whose property writes pass through a shared proxy handler, so that each real
 * change raises PropertyChanged and PropertyValueChanged with the old and new values. Recorded
 * RootObjectChange entries can be applied to the object with CommitChange or undone with
 * RejectChange, both by reflection. An Update sets the property directly. An Add or Remove edits a
 * collection property: an ImmutableHashSet is replaced by the set returned from its Add or Remove,
 * and any other collection is changed in place as an IList. ReactiveUI raises its changing and
 * changed notifications through the explicit IReactiveObject members, which feed the same events.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DordeTor.Library.Utils;
using Newtonsoft.Json;
using ReactiveUI;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    public class TrackedObject : BaseObject, IProxy, INotifyPropertyChanged, IReactiveObject
    {
        /// <summary>
        /// Excluded from proxying by its attribute; every instance holds the one static handler
        /// from TrackedObjectInterceptor.
        /// </summary>
        [DoNotProxy]
        public InvocationHandler InvocationHandler { get; }

        /// <summary>
        /// All instances share the same handler, so the interception rules live only in
        /// TrackedObjectInterceptor.
        /// </summary>
        public TrackedObject() => InvocationHandler = TrackedObjectInterceptor.InvocationHandler;

        /// <summary>
        /// The interceptor reads Root.IsTrackingEnabled on every setter call, so Root must be set
        /// before tracked setters run; JsonIgnore keeps it out of JSON output.
        /// </summary>
        [JsonIgnore]
        public virtual RootObject Root { get; }

        /// <summary>
        /// NonSerialized on the backing delegate keeps subscribers out of binary serialization of
        /// the object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike PropertyChanged, which carries only the name, this event carries the PropertyInfo
        /// and both old and new values.
        /// </summary>
        [field: NonSerialized]
        public event PropertyValueChangedEventHandler PropertyValueChanged;

        /// <summary>
        /// Raised before a [Reactive] property of a tracked object changes; the change itself is
        /// raised as PropertyChanged.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// ReactiveUI calls these explicit members, so reactive property changes reach the same
        /// public events as intercepted setters.
        /// </summary>
        void IReactiveObject.RaisePropertyChanging(PropertyChangingEventArgs args) => PropertyChanging?.Invoke(this, args);

        void IReactiveObject.RaisePropertyChanged(PropertyChangedEventArgs args) => PropertyChanged?.Invoke(this, args);

        /// <summary>
        /// Applies a change forward: Update writes NewValue, Add inserts NewValue and Remove takes
        /// out OldValue; any other change type leaves the object untouched.
        /// </summary>
        public void CommitChange(RootObjectChange change)
        {
            if (change.ChangeType == ChangeType.Update)
            {
                change.Property.SetValue(this, change.NewValue);
            }
            else if (change.ChangeType == ChangeType.Add)
            {
                var container = (ICollection)change.Property.GetValue(this);
                // Only a property declared as a closed ImmutableHashSet<T> takes the immutable
                // path; any other collection type must be an IList, or the cast in the else branch
                // fails.
                var supportsImmutable = change.Property.PropertyType.IsGenericType &&
                                        change.Property.PropertyType.GetGenericTypeDefinition() ==
                                        typeof(ImmutableHashSet<>);
                if (supportsImmutable)
                {
                    // Add on an immutable set returns a new set and leaves the old one unchanged,
                    // so the result is written back to the property; adding a value already
                    // present returns an equal set with no duplicate.
                    var addMethod = change.Property.PropertyType.GetMethod("Add",
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

                    change.Property.SetValue(this, addMethod.Invoke(container, new[] {change.NewValue}));
                }

                else
                {
                    // Mutable path: for a List<T>, the value is appended even if it is already
                    // present.
                    var list = (IList)container;
                    list.Add(change.NewValue);
                }
            }
            else if (change.ChangeType == ChangeType.Remove)
            {
                var container = (ICollection)change.Property.GetValue(this);
                var supportsImmutable = change.Property.PropertyType.IsGenericType &&
                                        change.Property.PropertyType.GetGenericTypeDefinition() ==
                                        typeof(ImmutableHashSet<>);
                if (supportsImmutable)
                {
                    // Remove is looked up by its exact parameter type T, taken from the property
                    // type's single generic argument.
                    var removeMethod = change.Property.PropertyType.GetMethod("Remove",
                        new[] {change.Property.PropertyType.GenericTypeArguments[0]});

                    change.Property.SetValue(this, removeMethod.Invoke(container, new[] {change.OldValue}));
                }
                else
                {
                    var list = (IList)container;

                    // For a List<T>, only the first equal element is removed, and a missing value
                    // is ignored.
                    list.Remove(change.OldValue);
                }
            }


        }
        
        /// <summary>
        /// Undoes a change, the mirror of CommitChange: Update restores OldValue, Add takes
        /// NewValue out and Remove puts OldValue back.
        /// </summary>
        public void RejectChange(RootObjectChange change)
        {
            if (change.ChangeType == ChangeType.Update)
            {
                // Skipped when the same change set also holds a Create for this target, so
                // OldValue is written back only for objects that were not created by this change
                // set.
                if (!change.ChangeSet.Changes.Any(x => x.Target == change.Target && x.ChangeType == ChangeType.Create))
                {
                    change.Property.SetValue(this, change.OldValue);
                }
            }
            else if (change.ChangeType == ChangeType.Add)
            {
                // Undoing an Add removes NewValue; on the immutable path the smaller set returned
                // by Remove replaces the property value.
                var container = (ICollection)change.Property.GetValue(this);
                var supportsImmutable = change.Property.PropertyType.IsGenericType &&
                                        change.Property.PropertyType.GetGenericTypeDefinition() ==
                                        typeof(ImmutableHashSet<>);
                if (supportsImmutable)
                {
                    var removeMethod = change.Property.PropertyType.GetMethod("Remove",
                        new[] {change.Property.PropertyType.GenericTypeArguments[0]});

                    change.Property.SetValue(this, removeMethod.Invoke(container, new[] {change.NewValue}));
                }

                else
                {
                    var list = (IList)container;

                    list.Remove(change.NewValue);
                }
            }
            else if (change.ChangeType == ChangeType.Remove)
            {
                // Undoing a Remove re-adds OldValue, but a list gets it at the end rather than at
                // its old position: [a, b, c] with b removed and then rejected becomes [a, c, b].
                var container = (ICollection)change.Property.GetValue(this);
                var supportsImmutable = change.Property.PropertyType.IsGenericType &&
                                        change.Property.PropertyType.GetGenericTypeDefinition() ==
                                        typeof(ImmutableHashSet<>);
                if (supportsImmutable)
                {
                    var addMethod = change.Property.PropertyType.GetMethod("Add",
                        new[] {change.Property.PropertyType.GenericTypeArguments[0]});

                    change.Property.SetValue(this, addMethod.Invoke(container, new[] {change.OldValue}));
                }
                else
                {
                    var list = (IList)container;
                    list.Add(change.OldValue);
                }
            }
        }

        [DoNotProxy]
        internal void NotifyPropertyChanged(string propertyName, object oldValue, object newValue)
        {
            // Resolves the name against the runtime type, then uses the PropertyInfo overload.
            NotifyPropertyChanged(GetType().GetProperty(propertyName), oldValue, newValue);
        }

        [DoNotProxy]
        internal void NotifyPropertyChanged(PropertyInfo property, object oldValue, object newValue)
        {
            // The name-only event is raised first, then the value-carrying one. An exception from
            // any handler is wrapped with the type, property and new value, and if it comes from
            // PropertyChanged, PropertyValueChanged is not raised.
            try
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property.Name));
                PropertyValueChanged?.Invoke(this, new PropertyValueChangedEventArgs(property, oldValue, newValue));
            }
            catch (Exception e)
            {
                throw new AggregateException($"NotifyPropertyChanged error setting {GetType().FullName}.{property.Name} = {newValue}", e);
            }
        }
        
        /// <summary>
        /// Internal entry point that lets library code trigger the protected hook; the base
        /// OnRemoved does nothing, so only subclasses that override it react to removal.
        /// </summary>
        internal void NotifyRemoved(IChangeTrackingTransaction tx) => OnRemoved(tx);
        
        protected virtual void OnRemoved(IChangeTrackingTransaction tx)
        {
        }
    }
}
