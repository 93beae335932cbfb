/*
 * Models one reference from a workflow RFI answer to another project object, mapped to database
 * columns and wire fields by attributes. The target object itself is never stored: only its uid is
 * persisted, and the object is looked up through Project when read.
 */
using System;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbWorkflowRfiAnswerReference))]
    [WireType(typeof(WireWorkflowRfiAnswerReference))]
    public class WorkflowRfiAnswerReference : ProjectObject
    {
        /// <summary>
        /// Kept only in memory: it has no database column and no wire field.
        /// </summary>
        [DbUnpersisted]
        public WorkflowRfiAnswer WorkflowRfiAnswer { get; set; }
        #region Properties

        [DbProperty("CreatedByUid")]
        [WireProperty("CreatedBy")]
        public string CreatedByUid { get; set; }

        [DbProperty("CreatedDate")]
        [WireProperty("CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        [DbProperty("Type")]
        [WireProperty("Type")]
        public NewReferenceType Type { get; set; }

        /// <summary>
        /// Stored as TargetUid but sent on the wire as ReferenceId.
        /// </summary>
        [DbProperty("TargetUid")]
        [WireProperty("ReferenceId")]
        public string TargetUid { get; set; }

        [DbUnpersisted]
        public IReferenceTarget Target
        {
            // Resolved on every read with no caching, and the cast throws if the found object does
            // not implement IReferenceTarget.
            get => (IReferenceTarget)Project.GetObjectByUid(TargetUid);
            private set
            {

            }
        }
        #endregion

        public WorkflowRfiAnswerReference(Project project)
            : base(project)
        {
        }

        public override string ToString()
        {
            // Reading Target here performs a project lookup each time.
            return Target.Title;
        }
    } 
}
