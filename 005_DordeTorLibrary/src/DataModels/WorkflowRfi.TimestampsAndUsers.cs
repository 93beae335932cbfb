/*
 * Holds an RFI's nullable workflow timestamps, each stored and sent over the wire under its own
 * name, plus its user lists. Setting Reviewers, Watchers or BallInCourtUsers stores the list and
 * rebuilds the matching view-model list through MapUser. The view-model setters raise change
 * notifications only when the value differs.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public partial class WorkflowRfi
    : ProjectObject
    , ILinkTarget
    , IComparable<WorkflowRfi>
    , IReloadableObject
    , IRelatedLink
    {
        /// <summary>
        /// Null means the RFI has not reached that step.
        /// </summary>
        [DbProperty("UpdatedAt")]
        [WireProperty("UpdatedAt")]
        public DateTime? UpdatedAt { get; set; }

        [WireProperty("AnsweredAt")]
        [DbProperty("AnsweredAt")]
        public DateTime? AnsweredAt { get; set; }

        [DbProperty("AnsweredDirectlyAt")]
        [WireProperty("AnsweredDirectlyAt")]
        public DateTime? AnsweredDirectlyAt { get; set; }

        [DbProperty("DistributedAt")]
        [WireProperty("DistributedAt")]
        public DateTime? DistributedAt { get; set; }

        [DbProperty("SentForReviewAt")]
        [WireProperty("SentForReviewAt")]
        public DateTime? SentForReviewAt { get; set; }

        [DbProperty("SubmittedAt")]
        [WireProperty("SubmittedAt")]
        public DateTime? SubmittedAt { get; set; }

        public ImmutableList<UserViewModel> BallInCourtViewModels
        {
            get => ballInCourtUserModels;
            // RaiseAndSetIfChanged assigns the field and notifies bindings only when the new list
            // differs from the old one.
            private set => this.RaiseAndSetIfChanged(ref ballInCourtUserModels, value);
        }

        public ImmutableList<UserViewModel> ReviewerViewModels
        {
            get => reviewerModels;
            private set => this.RaiseAndSetIfChanged(ref reviewerModels, value);
        }

        public ImmutableList<UserViewModel> WatcherViewModels
        {
            get => watcherModels;
            private set => this.RaiseAndSetIfChanged(ref watcherModels, value);
        }

        /// <summary>
        /// Plain get and set with no notification or derived view.
        /// </summary>
        public ImmutableList<WorkflowRfiHistoryEvent> HistoryEvents { get => historyEvents; set => historyEvents = value; }

        /// <summary>
        /// No view-model list is kept for managers.
        /// </summary>
        public ImmutableList<User> Managers { get; private set; }

        public ImmutableList<User> Reviewers
        {
            get => reviewers;
            private set
            {
                reviewers = value;

                // The field is assigned before mapping, so a null list throws from Select after
                // the stored list has already changed.
                ReviewerViewModels = reviewers.Select(MapUser).ToImmutableList();
            }
        }

        public ImmutableList<User> Watchers
        {
            get => watchers;
            // Unlike the other user lists, this setter is public, so code outside the class can
            // replace watchers.
            set
            {
                watchers = value;

                WatcherViewModels = watchers.Select(MapUser).ToImmutableList();
            }
        }

        public ImmutableList<User> BallInCourtUsers
        {
            get => ballInCourtUsers;
            private set
            {
                ballInCourtUsers = value;

                // This must run before the join below, because the join reads these view models.
                BallInCourtViewModels = ballInCourtUsers.Select(MapUser).ToImmutableList();
                // Two users shown as "A" and "B" become "A\nB". An empty list gives an empty
                // string.
                BallInCourtString = string.Join("\n", BallInCourtViewModels.Select(x => x.DisplayString));
            }
        }
    }
}
