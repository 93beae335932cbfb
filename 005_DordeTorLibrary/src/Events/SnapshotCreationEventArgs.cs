/*
 * Records a created snapshot with its creation source, snapshot type and Markup flag; beyond
 * SnapshotCancelEventArgs it adds only the creation source.
 */
using System;

namespace DordeTor.Library.Events
{
    public class SnapshotCreationEventArgs : EventArgs
    {
        public SnapshotCreationSource CreationSource { get; }

        public SnapshotType SnapshotType { get; }

        public bool Markup { get; }

        public SnapshotCreationEventArgs(SnapshotCreationSource creationSource, SnapshotType snapshotType, bool markup)
        {
            CreationSource = creationSource;
            SnapshotType = snapshotType;
            Markup = markup;
        }
    }
}
