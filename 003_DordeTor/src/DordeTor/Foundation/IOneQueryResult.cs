using System;
using System.ComponentModel;

namespace DordeTor.Foundation
{
    /// <summary>
    /// A watched single-row query: the current result, its changes, and disposal of the watch.
    /// </summary>
    public interface IOneQueryResult<T> : IObservable<T>, INotifyPropertyChanged, IDisposable
    {
        T Result { get; }
    }
}
