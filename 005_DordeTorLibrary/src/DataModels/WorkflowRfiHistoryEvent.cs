/*
 * Holds one history entry for a workflow RFI: when it happened, who created it, its event type and
 * its data items, with attributes mapping the properties to wire and database fields. Setting
 * CreatedByUid also looks the user up through the owning project, so CreatedBy is filled only if
 * the project already knows that user. Sorting through IComparable puts newer events first.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Diagnostics;
using DordeTor.Library.DataModels.WorkflowRfiHistoryEventData;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    [WireType(typeof(WireWorkflowRfiHistoryEvent))]
    [DbType(typeof(DbWorkflowRfiHistoryEvent))]
    public class WorkflowRfiHistoryEvent : ProjectObject, IComparable
    {
        private string createdByUid;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime createdAt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<WorkflowRfiHistoryEventData.WorkflowRfiHistoryEventData> eventData;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WorkflowRfiHistoryEventType eventType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WorkflowRfi workflowRfi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private User createdBy;

        [WireProperty("CreatedAt")]
        [DbProperty("CreatedAt")]
        public DateTime CreatedAt 
        { 
            get => createdAt;
            set => createdAt = value;
        }

        [WireProperty(true)]
        [DbProperty("CreatedByUid")]
        public string CreatedByUid 
        { 
            get => createdByUid;
            // A null uid is ignored and keeps the earlier value; if the project has no user with
            // this uid, CreatedBy keeps what it held before, so the uid and the user can disagree.
            set
            {
                if (value == null) return;
                createdByUid = value;
                var user = Project.GetUserByUid(createdByUid);
                if (user != null) CreatedBy = user;
            }
        }

        [DbProperty("EventData")]
        [WireProperty("EventData")]
        public List<WorkflowRfiHistoryEventData.WorkflowRfiHistoryEventData> EventData 
        {
            get => eventData;
            set => eventData = value;
        }

        [DbProperty("EventType")]
        [WireProperty("EventType")]
        public WorkflowRfiHistoryEventType EventType 
        {
            get => eventType;
            set => eventType = value;
        }

        [WireProperty("RfiUid")]
        [DbProperty("WorkflowRfiId")]
        public WorkflowRfi WorkflowRfi 
        { 
            get => workflowRfi;
            set => workflowRfi = value;
        }

        public User CreatedBy 
        { 
            get => createdBy; 
            private set => createdBy = value;
        }

        public WorkflowRfiHistoryEvent(Project project) : base (project) {}

        int IComparable.CompareTo(object obj)
        {
            var other = (WorkflowRfiHistoryEvent)obj;
            // Compares other against this, reversing the usual order, so a sort lists newest
            // first: an event at 10:00 comes before one at 09:00. The cast throws for any object
            // that is not a WorkflowRfiHistoryEvent.
            return other.CreatedAt.CompareTo(CreatedAt);
        }
    }
}
