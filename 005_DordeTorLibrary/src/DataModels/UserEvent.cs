using System;
using Dapper;
using System.Diagnostics;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.EventData;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using Newtonsoft.Json;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// Representation of the userEvents database table.
    /// </summary>
    [DbType(typeof(DbUserEvent))]
    public class UserEvent : ProjectObject
    {
        /// <summary>
        /// Backing fields are hidden from the debugger so that only the public properties show when
        /// an instance is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _createdDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserEventData _eventData;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _sequence;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private UserEventType _type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _version;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _seenByUser;

        /// <summary>
        /// The project is passed to the base class. Every other value stays at its default until it
        /// is set through the properties.
        /// </summary>
        public UserEvent(Project project) : base(project) { }

        /// <inheritdoc cref="DbUserEvent.CreatedDate"/>
        public DateTime? CreatedDate
        {
            // Null means no creation date has been set.
            get => _createdDate;
            set => _createdDate = value;
        }

        /// <summary>
        /// Represents data of type <see cref="DbUserEvent.Event" />.
        /// </summary>
        public UserEventData EventData
        {
            get => _eventData;
            set => _eventData = value;
        }

        /// <inheritdoc cref="DbUserEvent.Sequence"/>
        public int Sequence
        {
            get => _sequence;
            set => _sequence = value;
        }

        /// <summary>
        /// Type of this event.
        /// </summary>
        public UserEventType Type
        {
            get => _type;
            set => _type = value;
        }

        /// <summary>
        /// The version of the client that created this event.
        /// </summary>
        public string Version
        {
            get => _version;
            set => _version = value;
        }

        /// <inheritdoc cref="DbUserEvent.SeenByUser"/>
        public bool SeenByUser
        {
            get => _seenByUser;
            set => _seenByUser = value;
        }

        /// <summary>
        /// Marks user events as seen by the user.
        /// </summary>
        /// <param name="projectUid">A project uid.</param>
        public static void MarkAsRead(string projectUid)
        {
            // The statement has no WHERE clause, so every row in the table is set to seen, and
            // projectUid only selects which database it runs in. Setting the flag to a constant 1
            // makes a repeat after a retry give the same result, and the int is the row count that
            // Execute returns.
            SqlRetryUtils.RetryOnDeadlockAndTimeouts<int>(projectUid, db => db.Connection.Execute(
                $"UPDATE {Table<DbUserEvent>.Name} SET {Table<DbUserEvent>.Column<bool>(col => col.SeenByUser)} = 1",
                db.Transaction));
        }
    }
}
