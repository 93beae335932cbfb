/*
 * Stores an RFI's user references as uid strings and resolves each one into a user object when it
 * is assigned, so the database and wire layers read and write only uids, mapped through the
 * attributes, while other code reads the resolved users. Every resolving setter calls
 * Project.GetUserByUid, so Project must be in place before any uid is assigned, and a uid set
 * earlier is not looked up again. The due dates and timestamps below are plain nullable values
 * with no derived state.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using JetBrains.Annotations;
using DordeTor.Library.Database;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels {
    [PublicAPI]
    public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>,
        IReloadableObject, IRelatedLink {
        /// <summary>
        /// Resolves each uid and drops those the lookup returns null for, so the two lists can
        /// differ in length: uids [a, b, c] with b unknown give two Watchers, while WatcherUids
        /// keeps all three. Assigning null stores null but leaves Watchers as it was.
        /// </summary>
        [DbProperty("Watchers"), WireProperty(typeof(WirePointer), "Watchers")]
        public ImmutableList<string> WatcherUids
        {
            get => watcherUids;
            set
            {
                watcherUids = value;

                if (watcherUids != null)
                {
                    Watchers = watcherUids.Select(x => Project.GetUserByUid(x)).Where(x => x != null).ToImmutableList();
                }
            }
        }

        /// <summary>
        /// Same resolution as WatcherUids, feeding BallInCourtUsers; Select and Where keep the uid
        /// order for the users that resolve.
        /// </summary>
        [DbProperty("BallInCourtUids"), WireProperty(typeof(WirePointer), "BallInCourt")]
        public ImmutableList<string> BallInCourtUids
        {
            get => ballInCourtUids;
            set
            {
                ballInCourtUids = value;

                if (ballInCourtUids != null)
                {
                    BallInCourtUsers = ballInCourtUids.Select(x => Project.GetUserByUid(x)).Where(x => x != null)
                        .ToImmutableList();
                }
            }
        }

        /// <summary>
        /// Every single-uid setter from here to AnsweredDirectlyByUid follows this pattern: null
        /// clears the resolved user without a lookup, and any other value replaces it with whatever
        /// GetUserByUid returns.
        /// </summary>
        [DbProperty("CreatedByUid"), WireProperty(true)]
        public string CreatedByUid
        {
            get => createdByUid;
            set
            {
                createdByUid = value;

                CreatedBy = createdByUid == null ? null : Project.GetUserByUid(createdByUid);
            }
        }

        [DbProperty("VoidedByUid"), WireProperty(true)]
        public string VoidedByUid
        {
            get => voidedByUid;
            set
            {
                voidedByUid = value;

                VoidedBy = voidedByUid == null ? null : Project.GetUserByUid(voidedByUid);
            }
        }

        [DbProperty("UpdatedByUid"), WireProperty(true)]
        public string UpdatedByUid
        {
            get => updatedByUid;
            set
            {
                updatedByUid = value;

                UpdatedBy = updatedByUid == null ? null : Project.GetUserByUid(updatedByUid);
            }
        }

        [DbProperty("SubmitterUid"), WireProperty(true)]
        public string SubmitterUid
        {
            get => submitterUid;
            set
            {
                submitterUid = value;

                SubmittedBy = submitterUid == null ? null : Project.GetUserByUid(submitterUid);
            }
        }

        [DbProperty("SentForReviewByUid"), WireProperty(true)]
        public string SentForReviewByUid
        {
            get => sentForReviewByUid;
            set
            {
                sentForReviewByUid = value;

                SentForReviewBy = sentForReviewByUid == null ? null : Project.GetUserByUid(sentForReviewByUid);
            }
        }

        [DbProperty("DistributedByUid"), WireProperty(true)]
        public string DistributedByUid
        {
            get => distributedByUid;
            set
            {
                distributedByUid = value;

                DistributedBy = distributedByUid == null ? null : Project.GetUserByUid(distributedByUid);
            }
        }

        [DbProperty("AnsweredDirectlyByUid"), WireProperty(true)]
        public string AnsweredDirectlyByUid
        {
            get => answeredDirectlyByUid;
            set
            {
                answeredDirectlyByUid = value;

                AnsweredDirectlyBy = answeredDirectlyByUid == null ? null : Project.GetUserByUid(answeredDirectlyByUid);
            }
        }

        /// <summary>
        /// Stored exactly as given; no setter here derives these dates or checks them against each
        /// other or against the uid fields.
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
