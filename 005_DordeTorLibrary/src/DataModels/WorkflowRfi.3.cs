using System;
using System.Collections.Immutable;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;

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
        /// Each timestamp carries both a DbProperty and a WireProperty under the same name, so the
        /// local store and the server payload share one field name; renaming either attribute alone
        /// splits them.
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

        /// <summary>
        /// Reactive raises change notifications when the list is replaced, not when it is mutated,
        /// so callers must assign a new ImmutableList to refresh bound views.
        /// </summary>
        [ReactiveUI.Fody.Helpers.Reactive]
        public ImmutableList<UserViewModel> BallInCourtViewModels { get; private set; }

        [ReactiveUI.Fody.Helpers.Reactive]
        public ImmutableList<UserViewModel> ReviewerViewModels { get; private set; }

        [ReactiveUI.Fody.Helpers.Reactive]
        public ImmutableList<UserViewModel> WatcherViewModels { get; private set; }

        public ImmutableList<WorkflowRfiHistoryEvent> HistoryEvents { get; set; }

        /// <summary>
        /// Private setters keep these lists assignable only inside this partial class.
        /// </summary>
        public ImmutableList<User> Managers { get; private set; }

        public ImmutableList<User> Reviewers { get; private set; }

        public ImmutableList<User> Watchers { get; set; }

        public ImmutableList<User> BallInCourtUsers { get; private set; }
    }
}
