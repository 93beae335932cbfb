/*
 * Declares the library's exception types, each excluded from code coverage. DordeTorException is
 * the base for messages built from format strings: it passes the message and arguments through
 * SafeFormatMessage. The malformed-data, JSON, annotation, sync and pug exceptions derive from it.
 * The Bugsnag preview types form a three-level chain, so catching the base type also catches the
 * other two. The remaining types derive straight from Exception and take a passed-in or fixed
 * message.
 */
using System;
using DordeTor.Utils.Extensions;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    public class NullRefException : NullReferenceException
    {
        public NullRefException() : base() {}
    }

    [ExcludeFromCodeCoverage]
    public class DordeTorException : Exception
    {
        /// <summary>
        /// Subclasses that pass only a message still reach this constructor, with an empty argument
        /// array.
        /// </summary>
        public DordeTorException(string message, params object[] args) : base(message.SafeFormatMessage(args)) {}

        /// <summary>
        /// This overload passes the message unformatted, together with the inner exception.
        /// </summary>
        public DordeTorException(string message, Exception inner) : base(message, inner) {}
    }

    [ExcludeFromCodeCoverage]
    public class BugsnagPreviewException : Exception
    {
        public BugsnagPreviewException(string message, Exception inner) : base(message, inner) { }
    }

    [ExcludeFromCodeCoverage]
    public class BugsnagPreviewErrorException : BugsnagPreviewException
    {
        public BugsnagPreviewErrorException(string message, Exception inner) : base(message, inner) { }
    }

    [ExcludeFromCodeCoverage]
    public class BugsnagPreviewRuntimeEndingException : BugsnagPreviewErrorException
    {
        public BugsnagPreviewRuntimeEndingException(string message, Exception inner) : base(message, inner) { }
    }

    [ExcludeFromCodeCoverage]
    public class MalformedDataException : DordeTorException
    {
        public MalformedDataException(string message, params object[] args) : base(message, args) { }
    }

    [ExcludeFromCodeCoverage]
    public class JsonParseException : DordeTorException
    {
        public JsonParseException(string message, params object[] args) : base(message, args) { }
    }

    [ExcludeFromCodeCoverage]
    public class AnnotationException : DordeTorException
    {
        public long SequenceNumber { get; }

        /// <summary>
        /// In the base template, {0} takes sequenceNumber and {1} takes message; the number is also
        /// kept in a property for handlers.
        /// </summary>
        public AnnotationException(string message, long sequenceNumber)
            : base("Annotation failure (seq: {0}): {1}", sequenceNumber, message)
        {
            this.SequenceNumber = sequenceNumber;
        }
    }

    [ExcludeFromCodeCoverage]
    public class SyncConflictException : DordeTorException
    {
        public SyncError SyncError { get; set; }
        public string ProjectUid { get; set; }

        /// <summary>
        /// The text is already built here with string.Format and then passed to the params
        /// constructor with no arguments.
        /// </summary>
        public SyncConflictException(string projectUid, SyncError syncError)
            : base(string.Format("Sync error detected: {0} in project {1}", syncError, projectUid))
        {
            this.ProjectUid = projectUid;
            this.SyncError = syncError;
        }
    }

    [ExcludeFromCodeCoverage]
    public class PugException : DordeTorException
    {
        /// <summary>
        /// With a single string this resolves to the params constructor; ProjectUid stays unset
        /// until a subclass or caller assigns it.
        /// </summary>
        public PugException(string message)
            : base(message)
        {
        }

        public PugException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public string ProjectUid { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class EmptyPugUrlException : PugException
    {
        /// <summary>
        /// Any number of sheet uids may be given; passing none yields an empty array.
        /// </summary>
        public EmptyPugUrlException(string projectUid, params string[] sheetUids)
            : base("Pug urls missing")
        {
            this.ProjectUid = projectUid;
            this.SheetUids = sheetUids;
        }

        public string[] SheetUids { get; set; }
    }

    [ExcludeFromCodeCoverage]
    public class InvalidPugException : PugException
    {
        /// <summary>
        /// The given path is stored alongside the inner exception under a fixed message.
        /// </summary>
        public InvalidPugException(string path, Exception inner) : base("Invalid pug", inner)
        {
            FilePath = path;
        }

        public string FilePath { get; }
    }

    [ExcludeFromCodeCoverage]
    public class UnverifiedExecutableException : Exception
    {
        public UnverifiedExecutableException(string path) : base($"Authenticode of {path} could not be verified") { }
    }

    [ExcludeFromCodeCoverage]
    public class UnverifiedManifestException : Exception
    {
        public UnverifiedManifestException(string path) : base($"Manifest '{path}' signature failed verification") { }
    }

    [ExcludeFromCodeCoverage]
    public class ResetDatabaseException : Exception
    {
        /// <summary>
        /// The message is always the fixed text below; a const may appear in the base call because
        /// it is a compile-time constant.
        /// </summary>
        public ResetDatabaseException() : base(errorMessage)
        {
        }
        private const string errorMessage =
            "User encountered three successive crashes without being able to open a project. User has confirmed that we should reset the database.";
    }

    [ExcludeFromCodeCoverage]
    public class ChangeTrackerException : Exception
    {
        public ChangeTrackerException(string message)
            : base(message)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class TrackedObjectException : Exception
    {
        public TrackedObjectException(string message)
            : base(message)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class PermissionsException : Exception
    {
        public PermissionsException(string message)
            : base(message)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class WireMapperException: Exception
    {
        public WireMapperException(string message)
            : base(message)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class QueueException: Exception
    {
        public QueueException(string message)
            : base(message)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class TaskFactoryException: Exception
    {
        public TaskFactoryException(string message)
            : base(message)
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public class MeasurementException : Exception
    {
        public MeasurementException(string message): base(message) { }
    }

    [ExcludeFromCodeCoverage]
    public class PlanException : Exception
    {
        public PlanException(string message): base(message) { }
    }

    [ExcludeFromCodeCoverage]
    public class SqlRetryException : Exception
    {
        public SqlRetryException(string message) : base(message) { }
    }

    [ExcludeFromCodeCoverage]
    public class EntityMetadataException : Exception
    {
        public EntityMetadataException(string message) : base(message) { }
    }

    [ExcludeFromCodeCoverage]
    public class MappingException : Exception
    {
        public MappingException(string message) : base(message) { }
    }

    [ExcludeFromCodeCoverage]
    public class BulkUpsertException : Exception
    {
        public BulkUpsertException(string message) : base(message) { }
    }

    [ExcludeFromCodeCoverage]
    public class PrintingException : Exception
    {
        public PrintingException(string message, Exception inner) : base(message, inner) { }
    }
}
