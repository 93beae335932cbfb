/*
 * Wraps another items provider and converts each fetched page as a whole list, so the map can
 * reorder, filter or merge elements. Page size, count, disposal and invalidation callbacks go
 * straight to the wrapped provider.
 */
using System;
using System.Collections.Generic;
using DordeTor.Foundation.QueryHelpers;

namespace DordeTor.Library.Utils
{
    internal class ItemsProviderListConverter<T, TOriginal> : IItemsProvider<T>
    {
        protected readonly IItemsProvider<TOriginal> itemsProvider;
        protected readonly Func<IList<TOriginal>, IList<T>> map;

        protected readonly bool disposeOriginal;

        public ItemsProviderListConverter(IItemsProvider<TOriginal> itemsProvider, Func<IList<TOriginal>, IList<T>> map, bool disposeOriginal = true)
        {
            this.itemsProvider = itemsProvider;
            this.map = map;
            this.disposeOriginal = disposeOriginal;
        }

        public int PageSize => itemsProvider.PageSize;

        public void Dispose() => itemsProvider.Dispose();

        /// <summary>
        /// The count is the wrapped provider's, so it need not match the total of mapped pages if
        /// the map changes page lengths.
        /// </summary>
        public int FetchCount() => itemsProvider.FetchCount();
        
        public IList<T> FetchPage(int pageIndex)
        {
            IList<TOriginal> originalPage = itemsProvider.FetchPage(pageIndex);

            // The map sees the whole page at once, so the converted page may have a different
            // length or order than the original.
            IList<T> convertedPage = map(originalPage);

            // Disposal runs only after the map returns, so the converted page must not depend on
            // any disposable original element.
            if (disposeOriginal)
                foreach (TOriginal originalElement in originalPage)
                {
                    if (originalElement is System.IDisposable disposable)
                    {
                        disposable.Dispose();
                    }
                }

            return convertedPage;
        }
        
        public void SetOnDataInvalidated(Action onDataInvalidated) => itemsProvider.SetOnDataInvalidated(onDataInvalidated);
    }
}
