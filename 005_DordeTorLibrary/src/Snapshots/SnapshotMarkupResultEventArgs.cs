using System;
using DordeTor.Library.Feature.Records.Snapshots;

namespace DordeTor.Library.Snapshots
{
    /// <summary>
    /// The result of a snapshot's markup screen, handed on with the events about that snapshot.
    /// </summary>
    public class SnapshotMarkupResultEventArgs : EventArgs
    {
        public SnapshotMarkupResultEventArgs(ImageMarkupResult result)
        {
            Result = result;
        }

        public ImageMarkupResult Result { get; }
    }
}
