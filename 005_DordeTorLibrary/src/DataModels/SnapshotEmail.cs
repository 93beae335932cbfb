/*
 * Holds the data for one email about snapshots: a list of recipients, a subject, a body and a
 * child list of snapshots. The plain properties read and store these values with no copying or
 * checks.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    [DbUnpersisted]
    public class SnapshotEmail : ProjectObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ImmutableList<string> _recipients;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _body;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _subject;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly ChildObjectList<Snapshot> _snapshots;

        public SnapshotEmail(Project project) : base(project)
        {
            // Each instance gets a fresh GUID string as its Uid, so two emails built for the same
            // project never share an identity.
            Uid = Guid.NewGuid().ToString();

            // The list is built once with a null argument and the field is readonly, so callers
            // change its contents through Snapshots but can never replace the list itself.
            _snapshots = new ChildObjectList<Snapshot>(null);
        }

        /// <summary>
        /// Stays null until assigned, and the setter accepts any list, including null.
        /// </summary>
        public ImmutableList<string> Recipients
        {
            get => _recipients;
            set => _recipients = value;
        }

        public string Body
        {
            get => _body;
            set => _body = value;
        }

        public string Subject
        {
            get => _subject;
            set => _subject = value;
        }

        [SuppressMessage("ReSharper", "PossibleInvalidCastException")]
        public ChildObjectList<Snapshot> Snapshots => _snapshots;
    }
}
