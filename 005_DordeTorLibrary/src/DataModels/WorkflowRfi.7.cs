using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Newtonsoft.Json;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>, IReloadableObject, IRelatedLink
    {
        public WorkflowRfiStatus Status
        {
            get => status;
            set
            {
                // The check compares references, not values. An equal status passed as a new
                // instance still triggers a ball-in-court recompute, which uses the Submitter,
                // Manager and Reviewer uids as they stand at that moment.
                if (ReferenceEquals(status, value)) return;

                status = value;

                UpdateBallInCourtUsers();
            }
        }

        public int? Number
        {
            get => number;
            set
            {
                if (number == value) return;

                number = value;

                // Number and createdAt together make up RfiNumber, so a change to either one
                // rebuilds it.
                UpdateRfiNumber();
            }
        }

        public string Title { get; set; }

        [JsonIgnore] public string AnswerSummary { get; set; }

        [JsonIgnore] public ImmutableList<WorkflowRfiAnswer> Answers { get; set; }

        public int? UpvoteCount { get; set; }

        // Raw text of the answer, not intended to be displayed
        public string AnswerText { get; set; }

        public ImmutableHashSet<WorkflowRfiReference> References { get; set; }

        public int ReferenceCount { get; set; }

        public DateTime? CreatedAt
        {
            get => createdAt;
            set
            {
                // Skips the RfiNumber rebuild and the main-thread dispatch when the value is
                // unchanged.
                if (this.createdAt == value) return;

                createdAt = value;

                UpdateRfiNumber();
            }
        }

        public ImmutableList<string> ManagerUids
        {
            get => managerUids;
            set
            {
                managerUids = value;

                if (managerUids != null)
                {
                    // Uids that don't resolve to a project user are dropped, so Managers can be
                    // shorter than ManagerUids. Setting null leaves the previously resolved
                    // Managers in place.
                    Managers = managerUids.Select(x => Project.GetUserByUid(x)).Where(x => x != null).ToImmutableList();
                }
            }
        }

        public ImmutableList<string> ReviewerUids
        {
            get => reviewerUids;
            set
            {
                reviewerUids = value;

                if (reviewerUids != null)
                {
                    // The Reviewers setter maps each user to a view model right away, so this list
                    // and ReviewerViewModels stay aligned.
                    Reviewers = reviewerUids.Select(x => Project.GetUserByUid(x)).Where(x => x != null).ToImmutableList();
                }
            }
        }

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

        public ImmutableList<string> BallInCourtUids
        {
            get => ballInCourtUids;
            set
            {
                ballInCourtUids = value;

                if (ballInCourtUids != null)
                {
                    // Assigning BallInCourtUsers also rebuilds the view models and the
                    // newline-joined display string. Any user lookups through Project must
                    // therefore be able to run here.
                    BallInCourtUsers = ballInCourtUids.Select(x => Project.GetUserByUid(x)).Where(x => x != null)
                        .ToImmutableList();
                }
            }
        }

        public string CreatedByUid
        {
            get => createdByUid;
            set
            {
                createdByUid = value;

                // A null uid clears CreatedBy. A uid the project doesn't know also yields whatever
                // GetUserByUid returns for a miss.
                CreatedBy = createdByUid == null ? null : Project.GetUserByUid(createdByUid);
            }
        }

        public string VoidedByUid
        {
            get => voidedByUid;
            set
            {
                voidedByUid = value;

                VoidedBy = voidedByUid == null ? null : Project.GetUserByUid(voidedByUid);
            }
        }

        public string UpdatedByUid
        {
            get => updatedByUid;
            set
            {
                updatedByUid = value;

                UpdatedBy = updatedByUid == null ? null : Project.GetUserByUid(updatedByUid);
            }
        }


        public string SubmitterUid
        {
            get => submitterUid;
            set
            {
                submitterUid = value;

                SubmittedBy = submitterUid == null ? null : Project.GetUserByUid(submitterUid);
            }
        }

        public string SentForReviewByUid
        {
            get => sentForReviewByUid;
            set
            {
                sentForReviewByUid = value;

                SentForReviewBy = sentForReviewByUid == null ? null : Project.GetUserByUid(sentForReviewByUid);
            }
        }

        public string DistributedByUid
        {
            get => distributedByUid;
            set
            {
                distributedByUid = value;

                DistributedBy = distributedByUid == null ? null : Project.GetUserByUid(distributedByUid);
            }
        }

        public string AnsweredDirectlyByUid
        {
            get => answeredDirectlyByUid;
            set
            {
                answeredDirectlyByUid = value;

                AnsweredDirectlyBy = answeredDirectlyByUid == null ? null : Project.GetUserByUid(answeredDirectlyByUid);
            }
        }

        public DateTime? CreatedAtProject { get; set; }

        public DateTime? VoidedAtProject { get; set; }

        public DateTime? UpdatedAtProject { get; set; }

        public string UiState { get; set; }

        public DateTime? SubmittedAtProject { get; set; }

        public DateTime? SentForReviewAtProject { get; set; }

        public DateTime? DistributedAtProject { get; set; }

        public DateTime? AnsweredDirectlyAtProject { get; set; }

        public DateTime? CreatedAtMobile { get; set; }

        public DateTime? VoidedAtMobile { get; set; }

        public DateTime? UpdatedAtMobile { get; set; }

        public DateTime? SubmittedAtMobile { get; set; }

        public DateTime? SentForReviewAtMobile { get; set; }

        public ImmutableList<UserViewModel> ManagerViewModels { get; set; }

        public ImmutableList<UserViewModel> ReviewerViewModels { get; set; }

        public ImmutableList<UserViewModel> WatcherViewModels { get; set; }

        public ImmutableList<WorkflowRfiHistoryEvent> HistoryEvents { get; set; }

        public ImmutableList<User> Managers { get; set; }

        public ImmutableList<User> Reviewers
        {
            get => reviewers;
            set
            {
                reviewers = value;

                // Passing null here throws on Select. The uid setters only assign a list built
                // from a non-null uid list, so direct callers must pass a list, at least an empty
                // one.
                ReviewerViewModels = reviewers.Select(MapUser).ToImmutableList();
            }
        }

        public ImmutableList<User> Watchers
        {
            get => watchers;
            set
            {
                watchers = value;

                WatcherViewModels = watchers.Select(MapUser).ToImmutableList();
            }
        }

        public ImmutableList<User> BallInCourtUsers
        {
            get => ballInCourtUsers;
            set
            {
                ballInCourtUsers = value;

                BallInCourtViewModels = ballInCourtUsers.Select(MapUser).ToImmutableList();
                // For example, two users "A" and "B" give "A\nB". An empty list gives an empty
                // string.
                BallInCourtString = string.Join("\n", BallInCourtViewModels.Select(x => x.DisplayString));
            }
        }

        public User CreatedBy { get; set; }

        public string CreatedByName { get; set; }

        public User VoidedBy { get; set; }

        public User UpdatedBy { get; set; }

        public User SubmittedBy { get; set; }

        public User SentForReviewBy { get; set; }

        public User DistributedBy { get; set; }

        public User AnsweredDirectlyBy { get; set; }

        public WorkflowRfiNumber RfiNumber { get; set; }

        public TaggableObjectType ObjectType => TaggableObjectType.WorkflowRfi;

        public List<Link> Links { get; }

        public string TaggableTitle => Title;

        public string TaggableDescription => Question;

        /// <summary>
        /// Sorts by Number descending: the other item's number is compared against this one's. A
        /// null Number counts as 0, so unnumbered RFIs sort after every positive number, and two
        /// unnumbered RFIs compare equal.
        /// </summary>
        public int CompareTo(WorkflowRfi other) => other.Number.GetValueOrDefault().CompareTo(Number.GetValueOrDefault());

        internal void ReloadChangeableProperties()
        {
            Project.DataModel.Projects.Reload(this);
        }

        public ReferenceEventSearchedArgs GetSearchReferenceEventsArgs(ReferenceType type, string searchTerms)
        {
            // The count comes from the References set, not from ReferenceCount, and it throws if
            // References is null.
            return new ReferenceEventSearchedArgs(ReferenceContainerType.WorkflowRfi, Uid, type, References.Count,
                searchTerms);
        }

        // When the RfiStatus changes, because we don't want to store the BallInCourt field locally, we will compute
        //  what it should be via the state
        [DisableReflectionCopy]
        private void UpdateBallInCourtUsers()
        {
            // A null Status or a null WorkflowState leaves BallInCourtUids unchanged rather than
            // clearing it. Any workflow state added later must get a case here, or setting Status
            // throws.
            switch (Status?.WorkflowState)
            {
                case null:
                    break;
                case RfiWorkflowState.Draft:
                case RfiWorkflowState.DraftReturned:
                {
                    // With no submitter yet, a draft keeps whatever ball-in-court list it already
                    // had, so a stale list can survive a move back to a draft state.
                    if (SubmitterUid != null)
                    {
                        // Results in a one-element list that holds only the submitter.
                        BallInCourtUids = ImmutableList<string>.Empty.Add(SubmitterUid);
                    }

                    break;
                }
                case RfiWorkflowState.DraftWithManager:
                case RfiWorkflowState.Answered:
                {
                    // This is the same list instance as ManagerUids and is resolved from it at
                    // this moment. Setting ManagerUids later does not refresh ball-in-court until
                    // Status changes again.
                    BallInCourtUids = ManagerUids;
                    break;
                }
                case RfiWorkflowState.SentToReviewer:
                {
                    BallInCourtUids = ReviewerUids;
                    break;
                }
                case RfiWorkflowState.Distributed:
                case RfiWorkflowState.DraftAnswered:
                case RfiWorkflowState.Voided:
                {
                    // Terminal or answered-draft states leave nobody responsible. Setting an empty
                    // list still runs the setter, so BallInCourtUsers and BallInCourtString are
                    // rebuilt as empty.
                    BallInCourtUids = ImmutableList<string>.Empty;
                    break;
                }
                default:
                    throw new SwitchCaseNotHandledException($"Attempting to set the BallInCourtUids value of a WorkflowRfi but " +
                                                            $"there is no matching switch-case for the current {nameof(Status)}'s " +
                                                            $"{nameof(RfiWorkflowState)}: {Status.WorkflowState}");
            }
        }

        [DisableReflectionCopy]
        private void UpdateRfiNumber()
        {
            // this will be called from background thread (sometimes), 
            // whereas the `createdAt` property can only be accessed
            // from the main thread
            MainThreadServices.RunOnMainThread(() => {
                // The capture reads the fields when this runs on the main thread, not when it was
                // queued. Two quick changes can therefore both build from the latest number and
                // createdAt.
                RfiNumber = new WorkflowRfiNumber(number, createdAt);
            });
        }

        private UserViewModel MapUser(User x)
        {
            IUser user = project.AllProjectAssociatedUsers.FirstOrDefault(y => y.UserUid == x.Uid);
            // Prefers the project's associated-user entry with the matching uid, which may carry
            // project-specific data. The plain User is the fallback when there is no match.
            return new UserViewModel(user ?? x);
        }
    }
}
