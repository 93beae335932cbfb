/*
 * Records a cancelled snapshot by its SnapshotType and Markup flag, both fixed at construction.
 */
using System;

namespace DordeTor.Library.Events
{
    public class SnapshotCancelEventArgs : EventArgs
    {
        public SnapshotType SnapshotType { get; }

        public bool Markup { get; }

        public SnapshotCancelEventArgs(SnapshotType snapshotType, bool markup)
        {
            SnapshotType = snapshotType;
            Markup = markup;
        }
    }
}
