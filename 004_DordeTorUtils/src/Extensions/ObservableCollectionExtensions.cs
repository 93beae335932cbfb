/*
 * Extension helpers for collections that raise CollectionChanged: Rx streams of those events, a
 * per-item AddRange and a guarded Clear.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reactive;
using System.Reactive.Linq;

namespace DordeTor.Utils.Extensions
{
    public static class ObservableCollectionExtensions
    {
        public static IObservable<Unit> Changed<T>(this T source) where T : IEnumerable, INotifyCollectionChanged
        {
            return source.ChangedObservable().ToUnit();
        }

        public static IObservable<EventPattern<NotifyCollectionChangedEventArgs>> ChangedObservable<T>(this T source) where T : IEnumerable, INotifyCollectionChanged
        {
            return Observable.FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                x => source.CollectionChanged += x,
                x => source.CollectionChanged -= x);
        }

        /// <summary>
        /// Each item raises its own Add event; on a variable typed ObservableCollectionEx the
        /// instance AddRange is chosen instead, since instance methods win over extensions.
        /// </summary>
        public static void AddRange<T>(this System.Collections.ObjectModel.ObservableCollection<T> collection, IEnumerable<T> range)
        {
            foreach (var t in range)
            {
                collection.Add(t);
            }
        }

        /// <summary>
        /// An already empty list gets no Clear call, so an ObservableCollection raises no Reset.
        /// </summary>
        public static void ClearIfNotEmpty(this IList collection)
        {
            if (collection.Count > 0)
            {
                collection.Clear();
            }
        }
    }
}
