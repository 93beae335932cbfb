/*
 * Holds one RFI of a project, with attributes that map its properties to database columns and wire
 * fields. Changing Status reruns UpdateBallInCourtUsers, and changing Number or CreatedAt reruns
 * UpdateRfiNumber. Assigning ManagerUids or ReviewerUids also fills Managers or Reviewers with
 * user objects looked up through Project, so each uid list and its user list are kept together by
 * their setters.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    [WireType(typeof(WireWorkflowRfi))]
    [DbType(typeof(DbWorkflowRfi))]
    public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>, IReloadableObject, IProjectObject, IBaseObject, IObjectWithReferences, IRelatedLink
    {
        /// <summary>
        /// Backing field for Status. Writing it directly skips the UpdateBallInCourtUsers call that
        /// the setter makes.
        /// </summary>
        private WorkflowRfiStatus status;
        private string createdByUid;
        private string voidedByUid;
        private string updatedByUid;
        private string submitterUid;
        private string sentForReviewByUid;
        private string distributedByUid;
        private string answeredDirectlyByUid;
        private DateTime? createdAt;
        /// <summary>
        /// Null until a number is assigned. Writing this field directly skips UpdateRfiNumber.
        /// </summary>
        private int? number;
        private readonly Project project;

        /// <summary>
        ///     Status of the RFI.
        /// </summary>
        [DbProperty("StatusId")]
        [WireProperty(typeof(WireWorkflowRfiStatus), nameof(WireWorkflowRfiStatus.Id))]
        [LocalizedDisplayName("Status")]
        public WorkflowRfiStatus Status
        {
            get => status;
            set
            {
                // This is a reference check. A different instance that looks equal still counts as
                // a change and reruns the update. Only assigning the very same instance returns
                // early.
                if (ReferenceEquals(status, value)) return;

                status = value;

                // Runs after the field is assigned, so the call sees the new status.
                UpdateBallInCourtUsers();
            }
        }

        /// <summary>
        /// Number of the RFI in the project.
        /// </summary>
        [DbProperty("Number")]
        [WireProperty(nameof(Number))]
        public int? Number
        {
            get => number;
            set
            {
                // Nullable equality. Null to null, or 5 to 5, returns early. Null to 5, or 5 to
                // null, goes on to the update.
                if (number == value) return;

                number = value;

                // Called after the field changes, so it reads the new number.
                UpdateRfiNumber();
            }
        }

        /// <summary>
        ///     Subject of RFI.
        /// </summary>
        [DbProperty("Title")]
        [WireProperty(nameof(Title))]
        public string Title { get; set; }

        /// <summary>
        /// The question of the RFI.
        /// </summary>
        [WireProperty(nameof(Question))]
        [DbProperty("Question")]
        public string Question { get; set; }

        /// <summary>
        /// The answers associated with this RFI.
        /// </summary>
        [WireProperty(nameof(Answers))]
        [DbContainerProperty("WorkflowRfiId")]
        public ImmutableList<WorkflowRfiAnswer> Answers { get => answers; set => answers = value; }

        /// <summary>
        /// Nullable, so an RFI with no revision stores and sends null rather than 0.
        /// </summary>
        [DbProperty("Revision")]
        [WireProperty(nameof(Revision))]
        public int? Revision { get; set; }

        /// <summary>
        /// SubcontractorNumber property.
        /// </summary>
        [DbProperty("SubcontractorNumber")]
        [WireProperty(nameof(SubcontractorNumber))]
        public string SubcontractorNumber { get; set; }

        /// <summary>
        /// The references.
        /// </summary>
        [WireProperty(nameof(References))]
        [DbContainerProperty("WorkflowRfiId")]
        public ImmutableHashSet<WorkflowRfiReference> References { get => rfiReferences; set => rfiReferences = value; }

        /// <summary>
        /// Order property. Specifies the order of RFI.
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Creation time of the RFI.
        /// </summary>
        [DbProperty("CreatedAt")]
        [WireProperty(nameof(CreatedAt))]
        public DateTime? CreatedAt
        {
            get => createdAt;
            set
            {
                // DateTime equality compares ticks only. Two values with the same ticks but a
                // different Kind count as equal, so the update does not run.
                if (this.createdAt == value) return;

                createdAt = value;

                // Both this setter and Number call UpdateRfiNumber, so a change to either one
                // reruns it.
                UpdateRfiNumber();
            }
        }

        /// <summary>
        /// A list of users who are the managers of a RFI.
        /// </summary>
        [DbProperty("Managers")]
        [WireProperty("Managers")]
        [TypeConverter(typeof(WireRfiAssignedToConverter), TypeConversionMode.ModelToWire)]
        public ImmutableList<string> ManagerUids
        {
            get => managerUids;
            set
            {
                // The uid list is stored even when it is null. In that case the check below is
                // skipped and Managers keeps its earlier list.
                managerUids = value;

                if (managerUids != null)
                {
                    // Lookups that return null are dropped, but order is kept. For example, with
                    // uids ["a","b","c"] where "b" is unknown, Managers holds the users for a and
                    // c, while ManagerUids still holds all three. The list is built right away, so
                    // Project must be set by the time a non-empty list is assigned.
                    Managers = managerUids.Select(x => Project.GetUserByUid(x)).Where(x => x != null).ToImmutableList();
                }
            }
        }

        /// <summary>
        /// A list of users who are the reviewers of a RFI.
        /// </summary>
        [WireProperty("Reviewers")]
        [DbProperty("Reviewers")]
        public ImmutableList<string> ReviewerUids
        {
            get => reviewerUids;
            set
            {
                reviewerUids = value;

                if (reviewerUids != null)
                {
                    // Same lookup as for managers. Unknown uids are dropped from Reviewers but
                    // stay in ReviewerUids, and a null assignment leaves Reviewers unchanged.
                    Reviewers = reviewerUids.Select(x => Project.GetUserByUid(x)).Where(x => x != null).ToImmutableList();
                }
            }
        }
    }
}
