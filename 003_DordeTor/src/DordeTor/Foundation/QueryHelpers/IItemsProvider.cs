/*
 * Generic paged item source: callers read PageSize and FetchCount, request pages by number through
 * FetchPage, register one invalidation callback, and dispose it when done.
 */
using System;
using System.Collections.Generic;

namespace DordeTor.Foundation.QueryHelpers
{
    public interface IItemsProvider<T> : IDisposable
    {
        int PageSize { get; }
        int FetchCount();
        IList<T> FetchPage(int page);
        void SetOnDataInvalidated(Action onDataInvalidated);
    }
}
