/*
 * Maps each source item through selector and appends the projection as the item arrives. It
 * records which projection belongs to which source item, so a source removal takes out the
 * matching derived value. When disposeItems is set, that value is also disposed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DordeTor.Utils.Loggers;

namespace DordeTor.Utils.Collections
{
    public class ProjectionCollection<TSource, TDerived> : DerivedCollectionBase<TSource, TDerived>
    {
        /// <summary>
        /// Maps each source item to its projection so removal finds the same derived instance.
        /// Equal source items share one key, so projections of further equal items are kept in duplicates.
        /// </summary>
        readonly Dictionary<TSource, TDerived> map = new Dictionary<TSource, TDerived>();
        readonly Dictionary<TSource, Stack<TDerived>> duplicates = new Dictionary<TSource, Stack<TDerived>>();
        readonly bool disposeItems;
        readonly Func<TSource, TDerived> selector;

        public ProjectionCollection(bool disposeSources, bool disposeItems, Func<TSource, TDerived> selector) : base(disposeSources)
        {
            this.selector = selector;
            this.disposeItems = disposeItems;
        }

        protected override void SourceAdded(TSource item, int index)
        {
            var value = selector(item);
            // For an equal item that is already mapped, the new projection goes on a stack, while
            // map keeps the first one.
            if (map.ContainsKey(item))
            {
                if (duplicates.TryGetValue(item, out var extra) == false)
                    duplicates[item] = extra = new Stack<TDerived>();
                extra.Push(value);
            }
            else
                map[item] = value;
            Add(value);
        }

        protected override void SourceRemoved(TSource item, int index)
        {
            if (map.ContainsKey(item) == false)
            {
                // An unknown item logs a warning, breaks into an attached debugger and leaves the
                // list unchanged.
                Logger.LogWarning("ProjectionCollection, Didn't find anything to remove.");
                System.Diagnostics.Debugger.Break();
                return;
            }
            TDerived value;
            // Extras are popped last-in first-out, so with two equal items the later projection
            // leaves first, and the mapped one leaves only once no extras remain.
            if (duplicates.TryGetValue(item, out var extra))
            {
                value = extra.Pop();
                if (extra.Count == 0)
                    duplicates.Remove(item);
            }
            else
            {
                value = map[item];
                map.Remove(item);
            }
            Remove(value);
            // Disposal comes after Remove, so the value leaves the list before it is disposed.
            if (disposeItems == true)
            {
                if (value is IDisposable disposable)
                    disposable.Dispose();
            }
        }

        protected override void OnDispose()
        {
            base.OnDispose();
            if (disposeItems == true)
            {
                // Projections still held at disposal are disposed too, after base.OnDispose has
                // run.
                foreach (var item in this)
                {
                    if (item is IDisposable disposable)
                        disposable.Dispose();
                }
            }
        }
    }
}
