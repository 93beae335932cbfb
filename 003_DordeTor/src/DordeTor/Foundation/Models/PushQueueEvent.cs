/*
 * Describes one push queue notification: the project it concerns, the event type and, for
 * operation events, the uid of the operation involved.
 */
using System;

namespace DordeTor.Foundation.Models
{
    public class PushQueueEvent
    {
        public enum Type
        {
            Enabled,
            Disabled,
            ProcessingStopped,

            OperationAdded,
            OperationComplete,
            OperationFailed,
            OperationError,
            RetryingOperation,
            RolledBackOperation
        }

        public string ProjectId { get; }
        
        public Type EventType { get; }

        public string OperationUid { get; }


        /// <summary>
        /// Leaves OperationUid null, so events built this way carry only the project and the type.
        /// </summary>
        public PushQueueEvent(string projectId, Type type)
        {
            ProjectId = projectId;
            EventType = type;
        }

        public PushQueueEvent(string projectId, string operationUid, Type type)
        {
            ProjectId = projectId;
            EventType = type;
            OperationUid = operationUid;
        }
    }
}
