/*
 * Holds one RFI (request for information) record as a set of ReactiveUI properties: a status,
 * numbering, people by uid and as resolved users, dates and answers. UpdateBallInCourtUsers turns
 * the status into the list of users who currently hold the item, looking each uid up through
 * ProjectCache. UpdateRfiNumber builds the displayed RfiNumber from Number and Revision, falling
 * back to the existing RfiNumber for missing parts. Link and search members expose the record to
 * project linking and reference search.
 */
using Newtonsoft.Json;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.DataModels {

	/// <summary>
	/// Values are numbered explicitly from 1, so no member equals the default value 0 of an unset
	/// enum field.
	/// </summary>
	public enum WorkflowRfiStatus {
		Open = 1,
		Pending = 2,
		Ball_In_Court = 3,
		Managed = 4,
		Reviewed = 5,
		Sent_For_Review = 6,
		Distributed = 7,
		Answered_Directly = 8,
		Answered = 9,
		Void = 10
	}


	[WireType(typeof(WireWorkflowRfi))]
	[DbType(typeof(DbWorkflowRfi))]
	public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>, IReloadableObject, IProjectObject, IBaseObject, IObjectWithReferences, IRelatedLink {

		/// <summary>
		/// With ReactiveUI.Fody, each [Reactive] auto-property gets change notification woven into
		/// its setter, so assigning any of these raises property-changed.
		/// </summary>
		[Reactive]
		public WorkflowRfiStatus Status { get; set; }

		[Reactive]
		public int? Number { get; set; }

		[Reactive]
		public string Title { get; set; }

		[Reactive]
		public string Question { get; set; }

		[Reactive]
		public ImmutableList<WorkflowRfiAnswer> Answers { get; set; }

		[Reactive]
		public int? Revision { get; set; }

		[Reactive]
		public string SubcontractorNumber { get; set; }

		[Reactive]
		public ImmutableHashSet<WorkflowRfiReference> References { get; set; }

		[Reactive]
		public int Order { get; set; }

		[Reactive]
		public DateTime? CreatedAt { get; set; }

		[Reactive]
		public ImmutableList<string> ManagerUids { get; set; }

		[Reactive]
		public ImmutableList<string> ReviewerUids { get; set; }

		[Reactive]
		public ImmutableList<string> WatcherUids { get; set; }

		[Reactive]
		public ImmutableList<string> BallInCourtUids { get; set; }

		[Reactive]
		public string CreatedByUid { get; set; }

		[Reactive]
		public string VoidedByUid { get; set; }

		[Reactive]
		public string UpdatedByUid { get; set; }

		[Reactive]
		public string SubmitterUid { get; set; }

		[Reactive]
		public string SentForReviewByUid { get; set; }

		[Reactive]
		public string DistributedByUid { get; set; }

		[Reactive]
		public string AnsweredDirectlyByUid { get; set; }

		[Reactive]
		public DateTime? AnswerDueDate { get; set; }

		[Reactive]
		public DateTime? UserCreatedAt { get; set; }

		[Reactive]
		public DateTime? VoidedAt { get; set; }

		[Reactive]
		public string Directions { get; set; }

		[Reactive]
		public DateTime? PublicationDueDate { get; set; }

		[Reactive]
		public DateTime? ManagerApprovalDueDate { get; set; }

		[Reactive]
		public DateTime? ReturnedAt { get; set; }

		[Reactive]
		public DateTime? UpdatedAt { get; set; }

		[Reactive]
		public DateTime? AnsweredAt { get; set; }

		[Reactive]
		public DateTime? AnsweredDirectlyAt { get; set; }

		[Reactive]
		public DateTime? DistributedAt { get; set; }

		[Reactive]
		public DateTime? SentForReviewAt { get; set; }

		[Reactive]
		public DateTime? SubmittedAt { get; set; }

		[Reactive]
		public ImmutableList<UserViewModel> BallInCourtViewModels { get; set; }

		[Reactive]
		public ImmutableList<UserViewModel> ReviewerViewModels { get; set; }

		[Reactive]
		public ImmutableList<UserViewModel> WatcherViewModels { get; set; }

		[Reactive]
		public ImmutableList<WorkflowRfiHistoryEvent> HistoryEvents { get; set; }

		[Reactive]
		public ImmutableList<User> Managers { get; set; }

		[Reactive]
		public ImmutableList<User> Reviewers { get; set; }

		[Reactive]
		public ImmutableList<User> Watchers { get; set; }

		[Reactive]
		public ImmutableList<User> BallInCourtUsers { get; set; }

		[Reactive]
		public User CreatedBy { get; set; }

		[Reactive]
		public string BallInCourtString { get; set; }

		[Reactive]
		public User UpdatedBy { get; set; }

		[Reactive]
		public User VoidedBy { get; set; }

		[Reactive]
		public User SubmittedBy { get; set; }

		[Reactive]
		public User SentForReviewBy { get; set; }

		[Reactive]
		public User DistributedBy { get; set; }

		[Reactive]
		public User AnsweredDirectlyBy { get; set; }

		[Reactive]
		public WorkflowRfiNumber RfiNumber { get; set; }

		ReferenceType IRelatedLink.ObjectType => ReferenceType.WorkflowRfi;

		public ImmutableList<ProjectObjectLink> Links { get; }

		/// <summary>
		/// A null Number gives an empty name rather than null; for example, Number 42 gives "42".
		/// </summary>
		string ILinkTarget.Name => Number.HasValue ? Number.ToString() : string.Empty;

		string ILinkTarget.Description => $"{Title}";

		/// <summary>
		/// Sorts by ascending Order using the sign of the difference: Order 3 against 5 returns -2,
		/// so this RFI sorts first. The other RFI must not be null.
		/// </summary>
		public int CompareTo(WorkflowRfi other) {
			return (Order - other.Order);
		}

		public void Reload() {
			base.Reload();
		}

		/// <summary>
		/// Returns null for any reference type outside ProjectObjectSearch.TypesToSearch(). For
		/// other types it builds the arguments from Subject, this object, the type and the search
		/// text.
		/// </summary>
		protected override ReferenceSearchEventArgs? CreateReferenceSearchEventArgs(ReferenceType type, string text) {
			if (!ProjectObjectSearch.TypesToSearch().Contains(type)) {
				return null;
			}
			ReferenceSearchEventArgs args = new ReferenceSearchEventArgs(Subject, this, type, text);
			return args;
		}

		/// <summary>
		/// The status picks the source list: reviewers for Pending and Managed, managers for Open
		/// and Sent_For_Review, and watchers for Answered_Directly. Every other status uses the
		/// stored BallInCourtUids. Unlike that last case, the first five branches read their uid
		/// list without a null check.
		/// </summary>
		public void UpdateBallInCourtUsers() {
			if (Status == WorkflowRfiStatus.Pending) {
				BallInCourtUsers = ReviewerUids.Select(r => ProjectCache.FindUser(r)).ToImmutableList();
			} else if (Status == WorkflowRfiStatus.Open) {
				BallInCourtUsers = ManagerUids.Select(m => ProjectCache.FindUser(m)).ToImmutableList();
			} else if (Status == WorkflowRfiStatus.Answered_Directly) {
				BallInCourtUsers = WatcherUids.Select(w => ProjectCache.FindUser(w)).ToImmutableList();
			} else if (Status == WorkflowRfiStatus.Sent_For_Review) {
				BallInCourtUsers = ManagerUids.Select(m => ProjectCache.FindUser(m)).ToImmutableList();
			} else if (Status == WorkflowRfiStatus.Managed) {
				BallInCourtUsers = ReviewerUids.Select(m => ProjectCache.FindUser(m)).ToImmutableList();
			} else {
				// Null uids are skipped here. If BallInCourtUids is null, BallInCourtUsers becomes
				// empty.
				BallInCourtUsers = BallInCourtUids?.Where(u => u != null).Select(m => ProjectCache.FindUser(m)).ToImmutableList() ?? ImmutableList<User>.Empty;
			}
		}

		public void UpdateRfiNumber() {
			// Number wins when set. Otherwise the number comes from the current RfiNumber, and the
			// result is null when RfiNumber is also null.
			string number = Number == null ? RfiNumber?.Number.ToString() : Number.ToString();
			// A Revision of 0 falls back to RfiNumber's revision, or to null without an RfiNumber.
			// A null Revision is not equal to 0, so it goes to ToString and yields an empty
			// string.
			string _revision = Revision == 0 ? RfiNumber?.Revision.ToString() : Revision.ToString();
			// Revision "0", null or empty all give a bare number. Number 12 with Revision 2 gives
			// "12.2". Number 12 with Revision 0 and an existing revision of 3 gives "12.3". Number
			// 12 with a null Revision gives "12".
			if (_revision == "0" || string.IsNullOrEmpty(_revision)) {
				RfiNumber = new WorkflowRfiNumber(number);
			} else {
				RfiNumber = new WorkflowRfiNumber(number + "." + _revision);
			}
		}
	}
}
