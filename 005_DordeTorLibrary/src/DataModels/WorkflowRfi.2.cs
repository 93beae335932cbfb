using System;
using System.Collections.Immutable;
using JetBrains.Annotations;
using DordeTor.Library.Database;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels {
    [PublicAPI]
    public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>,
        IReloadableObject, IRelatedLink {
        /// <summary>
        /// Stored in the column "Watchers" but sent as pointer references under the field
        /// "Watchers", so each UID here travels as a WirePointer rather than a plain string.
        /// </summary>
        [DbProperty("Watchers"), WireProperty(typeof(WirePointer), "Watchers")]
        public ImmutableList<string> WatcherUids { get; set; }

        /// <summary>
        /// The column keeps the name "BallInCourtUids" while the wire field is "BallInCourt";
        /// renaming either side breaks only that mapping.
        /// </summary>
        [DbProperty("BallInCourtUids"), WireProperty(typeof(WirePointer), "BallInCourt")]
        public ImmutableList<string> BallInCourtUids { get; set; }

        /// <summary>
        /// The user UID properties map to same-named columns and pass WireProperty(true) instead of
        /// an explicit field name.
        /// </summary>
        [DbProperty("CreatedByUid"), WireProperty(true)]
        public string CreatedByUid { get; set; }

        [DbProperty("VoidedByUid"), WireProperty(true)]
        public string VoidedByUid { get; set; }

        [DbProperty("UpdatedByUid"), WireProperty(true)]
        public string UpdatedByUid { get; set; }

        [DbProperty("SubmitterUid"), WireProperty(true)]
        public string SubmitterUid { get; set; }

        [DbProperty("SentForReviewByUid"), WireProperty(true)]
        public string SentForReviewByUid { get; set; }

        [DbProperty("DistributedByUid"), WireProperty(true)]
        public string DistributedByUid { get; set; }

        [DbProperty("AnsweredDirectlyByUid"), WireProperty(true)]
        public string AnsweredDirectlyByUid { get; set; }

        /// <summary>
        /// Date properties are nullable, so null stands for a date that has not been set; the
        /// column and wire names match the property name.
        /// </summary>
        [DbProperty("AnswerDueDate"), WireProperty("AnswerDueDate")]
        public DateTime? AnswerDueDate { get; set; }

        [DbProperty("UserCreatedAt"), WireProperty("UserCreatedAt")]
        public DateTime? UserCreatedAt { get; set; }

        [DbProperty("VoidedAt"), WireProperty("VoidedAt")]
        public DateTime? VoidedAt { get; set; }

        [DbProperty("Directions"), WireProperty("Directions")]
        public string Directions { get; set; }

        [DbProperty("PublicationDueDate"), WireProperty("PublicationDueDate")]
        public DateTime? PublicationDueDate { get; set; }

        [DbProperty("ManagerApprovalDueDate"), WireProperty("ManagerApprovalDueDate")]
        public DateTime? ManagerApprovalDueDate { get; set; }

        [DbProperty("ReturnedAt"), WireProperty("ReturnedAt")]
        public DateTime? ReturnedAt { get; set; }
    }
}
