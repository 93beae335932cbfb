/*
 * Turns a watched query into a ResetCollection whose Items are replaced on each emission of the
 * query. Disposing the collection unsubscribes and resets Items to an empty list.
 */
using DordeTor.Foundation;
using System;
using System.Collections.Immutable;

namespace DordeTor.Utils.Collections
{
    public static class ResetCollectionExtensions
    {
        public static ResetCollection<T> AsCollection<T>(this SimpleWatchedQuery<T> query)
        {
            var collection = new ResetCollection<T>();
            var subscription = query.Subscribe(items => collection.Items = items);
            collection.OnDispose(() =>
            {
                subscription.Dispose();
                collection.Items = ImmutableList<T>.Empty;
            });
            return collection;
        }
    }
}
