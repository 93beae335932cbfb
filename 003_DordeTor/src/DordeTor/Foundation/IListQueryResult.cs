using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace DordeTor.Foundation
{
    /// <summary>
    /// A watched list query: a read-only list that raises collection changes while it is watched.
    /// </summary>
    public interface IListQueryResult<T> : IList<T>, INotifyCollectionChanged, IDisposable
    {
        void ChangeQueryParams(object @params);
    }
}
