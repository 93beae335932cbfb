/*
 * Builds typed payloads for the library's event channels and gives subscribers typed, filtered
 * views of them. Entity, edit, view, selection and error events are fired by closing an open
 * generic argument type over the runtime type of the entity or exception and creating it
 * reflectively, so subscribers can narrow the stream with With<T>, which filters by that type.
 * Filtered events are bound to one entity property: On returns a helper struct holding the event
 * and the PropertyInfo, whose Fire overloads wrap values into FilteredEventArgs and whose
 * Subscribe keeps only args for that property.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Linq;
using System.Reflection;
using Bugsnag;
using JetBrains.Annotations;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Events
{
    public static class DordeTorEventExtensions
    {
        /// <summary>
        /// Closes constructedType over entityType and calls the constructor matching arguments,
        /// e.g. typeof(EntityEventArgs&lt;&gt;) with an entity whose runtime type is Foo yields
        /// EntityEventArgs&lt;Foo&gt;. If no constructor fits the argument list, Activator throws;
        /// if the built type does not implement T, the cast throws before anything is fired.
        /// </summary>
        private static void Fire<T>(this DordeTorEvent<T> @event, Type constructedType, Type entityType, params object[] arguments)
        {
            var argument = (T) Activator.CreateInstance(constructedType.MakeGenericType(entityType), arguments);

            @event.Fire(argument);
        }

        /// <summary>
        /// Picks the property the filter event refers to; the returned helper both fires and
        /// observes args for that property only.
        /// </summary>
        public static PropertyFilterEventHelper<TEntity, TFilter, TProperty> On<TEntity, TFilter, TProperty>(
            this DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> @event,
            Expression<Func<TEntity, TProperty>> property)
            => new PropertyFilterEventHelper<TEntity, TFilter, TProperty>(@event, property.GetPropertyInfo());

        /// <summary>
        /// For immutable-set properties the helper is typed by the item type, so fired values are
        /// single items rather than whole sets.
        /// </summary>
        public static EnumerablePropertyFilterEventHelper<TEntity, TFilter, TItem> On<TEntity, TFilter, TItem>(
            this DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> @event,
            Expression<Func<TEntity, ImmutableHashSet<TItem>>> property)
            => new EnumerablePropertyFilterEventHelper<TEntity, TFilter, TItem>(@event, property.GetPropertyInfo());

        /// <summary>
        /// Same as the set overload, for immutable-list properties.
        /// </summary>
        public static EnumerablePropertyFilterEventHelper<TEntity, TFilter, TItem> On<TEntity, TFilter, TItem>(
            this DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> @event,
            Expression<Func<TEntity, ImmutableList<TItem>>> property)
            => new EnumerablePropertyFilterEventHelper<TEntity, TFilter, TItem>(@event, property.GetPropertyInfo());

        /// <summary>
        /// Wraps the single value in a one-element array; omitted filters fall back to
        /// default(TFilter).
        /// </summary>
        public static void Fire<TEntity, TFilter, TProperty>(this PropertyFilterEventHelper<TEntity, TFilter, TProperty> helper, [CanBeNull] TProperty value, TFilter activatedFilter = default(TFilter), TFilter activeFilters = default(TFilter)) => helper.Event.Fire(new FilteredEventArgs<TEntity, TFilter, TProperty>(helper.Property, new[] { value }, activatedFilter, activeFilters));

        /// <summary>
        /// Uses TValue as the args' value type instead of the property type, which pairs with a
        /// helper obtained through WithValue&lt;TValue&gt; on the subscribing side.
        /// </summary>
        public static void FireForValue<TEntity, TFilter, TProperty, TValue>(this PropertyFilterEventHelper<TEntity, TFilter, TProperty> helper, TValue value, TFilter activatedFilter = default(TFilter), TFilter activeFilters = default(TFilter)) => helper.Event.Fire(new FilteredEventArgs<TEntity, TFilter, TValue>(helper.Property, new[] { value }, activatedFilter, activeFilters));

        public static void Fire<TEntity, TFilter, TProperty>(this PropertyFilterEventHelper<TEntity, TFilter, TProperty> helper, IEnumerable<TProperty> values, [CanBeNull] TFilter activatedFilter = default(TFilter), [CanBeNull] TFilter activeFilters = default(TFilter)) => helper.Event.Fire(new FilteredEventArgs<TEntity, TFilter, TProperty>(helper.Property, values, activatedFilter, activeFilters));

        public static void Fire<TEntity, TFilter, TValue>(this EnumerablePropertyFilterEventHelper<TEntity, TFilter, TValue> helper, IEnumerable<TValue> values, [CanBeNull] TFilter activatedFilter = default(TFilter), [CanBeNull] TFilter activeFilters = default(TFilter)) => helper.Event.Fire(new FilteredEventArgs<TEntity, TFilter, TValue>(helper.Property, values, activatedFilter, activeFilters));

        /// <summary>
        /// Keeps args whose runtime type implements IFilteredEventArgs with TPropertyValue in its
        /// second slot, then matches the property by name only, so a same-named property on another
        /// declaring type also passes.
        /// </summary>
        public static IObservable<IFilteredEventArgs<TEntity, TPropertyValue>> On<TEntity, TFilter, TPropertyValue>(this IObservable<IFilteredEventArgs<TEntity, TFilter>> source, Expression<Func<TEntity, TPropertyValue>> property)
        {
            var propertyInfo = property.GetPropertyInfo();

            return source.OfType<IFilteredEventArgs<TEntity, TPropertyValue>>()
                .Where(x => x.Property.Name == propertyInfo.Name);
        }

        /// <summary>
        /// Collection counterpart: the set's item type becomes the type argument that OfType
        /// checks.
        /// </summary>
        public static IObservable<IFilteredEventArgs<TEntity, TValue>> On<TEntity, TFilter, TValue>(this IObservable<IFilteredEventArgs<TEntity, TFilter>> source, Expression<Func<TEntity, ImmutableHashSet<TValue>>> property)
        {
            var propertyInfo = property.GetPropertyInfo();

            return source.OfType<IFilteredEventArgs<TEntity, TValue>>()
                .Where(x => x.Property.Name == propertyInfo.Name);
        }

        /// <summary>
        /// Passes the transaction's change set rather than the transaction, which the edited-args
        /// On overload below scans for property changes.
        /// </summary>
        public static void Fire(this DordeTorEvent<IEntityEditedEventArgs> @event, IProjectObject entity, ApplicationArea area, IChangeTrackingTransaction tx) => @event.Fire(typeof(EntityEditedEventArgs<>), entity.GetType(), entity, area, tx.ChangeSet);

        /// <summary>
        /// The Fire overloads build args closed over entity.GetType(), which gives OfType a
        /// concrete entity type to test here.
        /// </summary>
        public static IObservable<IEntityEventArgs<T>> With<T>(this IObservable<IEntityEventArgs> source) where T : IProjectObject => source.OfType<IEntityEventArgs<T>>();

        /// <summary>
        /// This and the overloads below forward their parameters in order to the reflective helper,
        /// so an EntityEventArgs constructor with exactly that parameter sequence must exist.
        /// </summary>
        public static void Fire(this DordeTorEvent<IEntityEventArgs> @event, IProjectObject entity, ApplicationArea area) => @event.Fire(typeof(EntityEventArgs<>), entity.GetType(), entity, area);        

        public static void Fire(this DordeTorEvent<IEntityEventArgs> @event, IProjectObject entity, ApplicationArea area, EntityCreationSource source, string sourceUid) => @event.Fire(typeof(EntityEventArgs<>), entity.GetType(), entity, area, source, sourceUid);

        public static void Fire(this DordeTorEvent<IEntityEventArgs> @event, IProjectObject entity, ApplicationArea area, [CanBeNull]bool toolLocked, EntityCreationSource source, string sourceUid) => @event.Fire(typeof(EntityEventArgs<>), entity.GetType(), entity, area, toolLocked, source, sourceUid);

        public static void Fire(this DordeTorEvent<IEntityEventArgs> @event, IProjectObject entity, ApplicationArea area, [CanBeNull]bool toolLocked) => @event.Fire(typeof(EntityEventArgs<>), entity.GetType(), entity, area, toolLocked);


        public static void Fire(this DordeTorEvent<IEntityEventArgs> @event, IProjectObject entity, ApplicationArea area, [CanBeNull]bool toolLocked, bool isSnappingEnabled) => @event.Fire(typeof(EntityEventArgs<>), entity.GetType(), entity, area, toolLocked, isSnappingEnabled);

        public static void Fire(this DordeTorEvent<IEntityEventArgs> @event, IProjectObject entity, ApplicationArea area, [CanBeNull]bool toolLocked, MouseToolType type, bool isSnappingEnabled)
            => @event.Fire(typeof(EntityEventArgs<>), entity.GetType(), entity, area, toolLocked, type, isSnappingEnabled);




        public static IObservable<IEntityEditedEventArgs<T>> With<T>(this IObservable<IEntityEditedEventArgs> source) where T : IProjectObject => source.OfType<IEntityEditedEventArgs<T>>();

        /// <summary>
        /// Emits the edited entity itself, only for edits whose change set records a change to the
        /// named property; changes with a null Property never match.
        /// </summary>
        public static IObservable<T> On<T, TValue>(this IObservable<IEntityEditedEventArgs<T>> source, Expression<Func<T, TValue>> property) where T : IProjectObject
        {
            var name = property.GetPropertyInfo().Name;

            return source.Where(x => x.ChangeSet.Changes.Any(y => y.Property?.Name == name)).Select(x => x.Entity);
        }


        public static IObservable<IEntityViewedEventArgs<T>> With<T>(this IObservable<IEntityViewedEventArgs> source) where T : IProjectObject => source.OfType<IEntityViewedEventArgs<T>>();

        public static void Fire(this DordeTorEvent<IEntityViewedEventArgs> @event, IProjectObject entity, ApplicationArea area, NavigationAction action = NavigationAction.Open) => @event.Fire(typeof(EntityViewedEventArgs<>), entity.GetType(), entity, area, action);

        /// <summary>
        /// Builds SheetViewedEventArgs directly instead of reflectively, so it carries navigation
        /// source and window flag rather than area and action.
        /// </summary>
        public static void Fire(this DordeTorEvent<IEntityViewedEventArgs> @event, ISheet entity, NavigationSource source, bool isNewWindow) => @event.Fire(new SheetViewedEventArgs(entity, source, isNewWindow));


        public static IObservable<IEntityDeselectedEventArgs<T>> With<T>(this IObservable<IEntityDeselectedEventArgs> source) where T : IProjectObject => source.OfType<IEntityDeselectedEventArgs<T>>();

        public static IObservable<IEntitySelectedEventArgs<T>> With<T>(this IObservable<IEntitySelectedEventArgs> source) where T : IProjectObject => source.OfType<IEntitySelectedEventArgs<T>>();

        public static void Fire(this DordeTorEvent<IEntitySelectedEventArgs> @event, IProjectObject entity, ApplicationArea area) => @event.Fire(typeof(EntitySelectedEventArgs<>), entity.GetType(), entity, area);


        public static IObservable<IErroredEventArgs<T>> With<T>(this IObservable<IErroredEventArgs> source) where T : Exception => source.OfType<IErroredEventArgs<T>>();

        /// <summary>
        /// Closing ErroredEventArgs over the exception's runtime type is what lets With&lt;T&gt;
        /// narrow errors by exception type; dordetorBugId may be null.
        /// </summary>
        public static void Fire(this DordeTorEvent<IErroredEventArgs> @event, Exception exception, Severity severity, bool isRuntimeEnding, [CanBeNull] string dordetorBugId) => @event.Fire(typeof(ErroredEventArgs<>), exception.GetType(), exception, severity, isRuntimeEnding, dordetorBugId);
    

        /// <summary>
        /// Binds one filter event to one PropertyInfo; as a struct it is copied by value, but every
        /// copy refers to the same event instance.
        /// </summary>
        public struct PropertyFilterEventHelper<TEntity, TFilter, TProperty> : IObservable<IFilteredEventArgs<TEntity, TFilter, TProperty>>
        {
            public PropertyFilterEventHelper(DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> @event, PropertyInfo property)
            {
                Event = @event;
                Property = property;
            }

            public DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> Event { get; }
            public PropertyInfo Property { get; }

            public IDisposable Subscribe(IObserver<IFilteredEventArgs<TEntity, TFilter, TProperty>> observer)
            {
                // Lambdas inside a struct cannot capture this, so the property is copied into a
                // local before the filter closure uses it.
                var property = Property;

                // Matches by PropertyInfo equality, unlike the name-based On overloads, and casts
                // each match; an arg fired for this property with another value type makes the
                // cast throw, which ends the subscription with an error.
                return Event.Where(x => x.Property == property).Select(x => (IFilteredEventArgs<TEntity, TFilter, TProperty>) x).Subscribe(observer);
            }

            /// <summary>
            /// Keeps the event and property but changes the value type, for values fired through
            /// FireForValue.
            /// </summary>
            public PropertyFilterEventHelper<TEntity, TFilter, TValue> WithValue<TValue>() => new PropertyFilterEventHelper<TEntity, TFilter, TValue>(Event, Property);
        }

        /// <summary>
        /// Collection counterpart of the helper above, typed by item; it offers no WithValue.
        /// </summary>
        public struct EnumerablePropertyFilterEventHelper<TEntity, TFilter, TItem> : IObservable<IFilteredEventArgs<TEntity, TFilter, TItem>>
        {
            public EnumerablePropertyFilterEventHelper(DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> @event, PropertyInfo property)
            {
                Event = @event;
                Property = property;
            }

            public DordeTorEvent<IFilteredEventArgs<TEntity, TFilter>> Event { get; }
            public PropertyInfo Property { get; }

            public IDisposable Subscribe(IObserver<IFilteredEventArgs<TEntity, TFilter, TItem>> observer)
            {
                var property = Property;

                return Event.Where(x => x.Property == property).Select(x => (IFilteredEventArgs<TEntity, TFilter, TItem>) x).Subscribe(observer);
            }
        }
    }
}
