/*
 * Holds a processor step's outcome: a status, plus either a SyncError or a completion payload. The
 * generic subclass exposes the payload as a typed State.
 */
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.WireProtocol.TaskProcessors
{
    public class TaskResult
    {
        public TaskResultStatus Status { get; }
        public SyncError SyncError { get; }

        public object State { get; }

        /// <summary>
        /// Leaves SyncError and State null, so callers must check Status before reading either.
        /// </summary>
        public TaskResult(TaskResultStatus status)
        {
            Status = status;
        }

        public TaskResult(SyncError syncError)
        {
            Status = TaskResultStatus.SyncError;
            SyncError = syncError;
        }

        /// <summary>
        /// Any object, null included, yields Complete. The non-generic CallCacahueteApi relies on
        /// this when it returns null.
        /// </summary>
        public TaskResult(object state)
        {
            Status = TaskResultStatus.Complete;
            State = state;
        }
    }

    public class TaskResult<T> : TaskResult
    {
        /// <summary>
        /// Casts the stored object on every read, so it throws if State was not created as a T.
        /// </summary>
        public new T State => (T) base.State;

        public TaskResult(TaskResultStatus status) : base(status)
        {
        }

        public TaskResult(SyncError syncError) : base(syncError)
        {
        }

        public TaskResult(T state) : base(state)
        {
        }
    }
}
