/*
 * Holds one reference attached to a workflow RFI: who created it, when, its reference type and the
 * uid of its target. Attributes map each of these to a database column and, except the target uid,
 * to a wire field.
 */
using System;
using DordeTor.Foundation;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.WorkflowRfiHistoryEventData;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbWorkflowRfiReference))]
    [WireType(typeof(WireWorkflowRfiReference))]
    public class WorkflowRfiReference : ProjectObject, IReferenceWithTarget, IDbReferenceWithTarget
    {
        /// <summary>
        /// Marked unpersisted, so the owning RFI is not saved with this reference.
        /// </summary>
        [DbUnpersisted]
        public WorkflowRfi WorkflowRfi { get; set; }

        [WireProperty("CreatedBy")]
        [DbProperty("CreatedByUid")]
        public string CreatedByUid { get; set; }

        [WireProperty("CreatedDate")]
        [DbProperty("CreatedDate")]
        public DateTime CreatedDate { get; set; }

        [WireProperty("Type")]
        [DbProperty("Type")]
        public NewReferenceType Type { get; set; }

        [DbProperty("TargetUid")]
        public string TargetUid { get; set; }

        [DbUnpersisted]
        public IReferenceTarget Target
        {
            get
            {
                // The target is not stored; each read looks TargetUid up in the owning project.
                // The as cast gives null when the object found is not an IReferenceTarget.
                return Project.GetObjectByUid(TargetUid) as IReferenceTarget;
            }
            private set
            {
            }
        }

        public WorkflowRfiReference(Project project)
            : base(project)
        {
        }
    }
}
