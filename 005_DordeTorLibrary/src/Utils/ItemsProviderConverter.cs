/*
 * Wraps another items provider and converts each fetched element through a per-element map,
 * forwarding page size, count, disposal and invalidation callbacks to the wrapped provider
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Foundation.QueryHelpers;

namespace DordeTor.Library.Utils
{
    internal class ItemsProviderConverter<T, TOriginal> : IItemsProvider<T>
    {
        protected readonly IItemsProvider<TOriginal> itemsProvider;
        protected readonly Func<TOriginal, T> map;

        /// <summary>
        /// Applies only to the fetched elements; Dispose below always disposes the wrapped provider
        /// whatever this flag says.
        /// </summary>
        protected readonly bool disposeOriginal;

        public ItemsProviderConverter(IItemsProvider<TOriginal> itemsProvider, Func<TOriginal, T> map, bool disposeOriginal = true)
        {
            this.itemsProvider = itemsProvider;
            this.map = map;
            this.disposeOriginal = disposeOriginal;
        }

        public int PageSize => itemsProvider.PageSize;

        public void Dispose() => itemsProvider.Dispose();

        public int FetchCount() => itemsProvider.FetchCount();

        public IList<T> FetchPage(int page) =>
            itemsProvider.FetchPage(page)
                .Select(x =>
                {
                    T result = map(x);

                    // The original is disposed right after mapping, so the mapped result must not
                    // rely on it staying usable.
                    if (disposeOriginal && x as IDisposable is {} disposable)
                    {
                        disposable.Dispose();
                    }

                    return result;
                }).ToList();

        public void SetOnDataInvalidated(Action onDataInvalidated) => itemsProvider.SetOnDataInvalidated(onDataInvalidated);
    }
}
