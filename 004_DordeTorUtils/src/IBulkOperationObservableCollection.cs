/*
 * Declares adding and removing items in ranges, plus a BeginUpdate and EndUpdate pair for batching
 * collection changes. The generic form adds typed overloads alongside the untyped ones.
 */
using System.Collections;
using System.Collections.Generic;

namespace DordeTor.Utils
{
    public interface IBulkOperationObservableCollection
    {
        void AddRange(IEnumerable items);
        void RemoveRange(IEnumerable item);
        void BeginUpdate();
        void EndUpdate();
    }

    public interface IBulkOperationObservableCollection<T> : IBulkOperationObservableCollection
    {
        void AddRange(IEnumerable<T> items);
        void RemoveRange(IEnumerable<T> item);
    }
}
