using System;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// One item added to or removed from a ChildObjectList; the other side is null.
    /// </summary>
    public class ChildObjectListChangedEventArgs<T> : EventArgs where T : TrackedObject
    {
        public T Added { get; }

        public T Removed { get; }

        public ChildObjectListChangedEventArgs(T added, T removed)
        {
            Added = added;
            Removed = removed;
        }
    }
}
