/*
 * Declares members of the RFI workflow model: its title, answers, references, reviewers, watchers,
 * history, managers and the users behind each action, with tagging details, a number-based
 * ordering, reload and reference-search helpers. Two private helpers rebuild derived values from
 * `BallInCourtUids`, `_users` and `_people`.
 */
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
    // Not built: repeats of members built in the other WorkflowRfi files, and another form of
    // UpdateBallInCourtUsers/UpdateRfiNumber, which are built in WorkflowRfi.ConstructorAndSync.cs.
    public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>, IReloadableObject, IRelatedLink
    {
        public string Title { get; set; }

        /// <summary>
        /// `JsonIgnore` keeps `Answers` out of Newtonsoft serialization and deserialization.
        /// </summary>
        [JsonIgnore] public ImmutableList<WorkflowRfiAnswer> Answers { get; set; }

        public ImmutableHashSet<WorkflowRfiReference> References { get; set; }

        public ImmutableList<UserViewModel> ReviewerViewModels { get; set; }

        public ImmutableList<UserViewModel> WatcherViewModels { get; set; }

        public ImmutableList<WorkflowRfiHistoryEvent> HistoryEvents { get; set; }

        public ImmutableList<User> Managers { get; set; }

        public User CreatedBy { get; set; }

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
        /// The comparison runs from `other` to this, so sorting is descending: with this at 3 and
        /// `other` at 5, `5.CompareTo(3)` is 1 and this sorts after. A null `Number` counts as 0.
        /// </summary>
        public int CompareTo(WorkflowRfi other) => other.Number.GetValueOrDefault().CompareTo(Number.GetValueOrDefault());

        internal void ReloadChangeableProperties()
        {
            Project.DataModel.Projects.Reload(this);
        }

        public ReferenceEventSearchedArgs GetSearchReferenceEventsArgs(ReferenceType type, string searchTerms)
        {
            // `References.Count` travels with the search as the current reference total.
            return new ReferenceEventSearchedArgs(ReferenceContainerType.WorkflowRfi, Uid, type, References.Count,
                searchTerms);
        }

        private void UpdateBallInCourtUsers()
        {
            // Uids are filtered by `IsValidUid` before indexing `_users`. The `as` cast puts null
            // in the list for any entry that isn't a `User`.
            BallInCourtUsers = BallInCourtUids.Where(IsValidUid).Select(x => _users[x] as User).ToImmutableList();
        }

        private void UpdateRfiNumber()
        {
            // A prefix that is null or whitespace is ignored. With prefix "RFI-" and a number
            // printing as 12, the result is "RFI-12".
            RfiNumberFormatted = _people.RfiNumberPrefix.IsNullOrWhitespace() ? RfiNumber.ToString() : $"{_people.RfiNumberPrefix}{RfiNumber}";
        }
    }
}
