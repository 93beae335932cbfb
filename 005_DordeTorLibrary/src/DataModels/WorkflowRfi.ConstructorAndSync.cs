/*
 * Holds the state of one workflow RFI and the download sync that fills RFI data for a project. The
 * static Sync first checks whether the project shows RFIs, by entitlement or feature flag. It then
 * fetches and commits the RFI settings, records the product version, and for v2 projects pages
 * through RFI changes with a sync token. SyncMissingReferences collects missing photos, snapshots
 * and attachments and feeds them to the mapper as one request. Instance helpers derive the
 * ball-in-court uids from the workflow state, rebuild RfiNumber on the main thread, and wrap users
 * in view models, preferring the project's own user record.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Diagnostics;
using Newtonsoft.Json;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Library.WireProtocol.WorkflowRfiWires;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using DordeTor.Foundation.Models;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>, IReloadableObject, IRelatedLink
    {
        /// <summary>
        /// The uid and user lists start empty rather than null, so readers can enumerate them
        /// before any sync has set them.
        /// </summary>
        private ImmutableList<string> managerUids = ImmutableList<string>.Empty;
        private ImmutableList<string> reviewerUids = ImmutableList<string>.Empty;
        private ImmutableList<string> watcherUids = ImmutableList<string>.Empty;
        private ImmutableList<string> ballInCourtUids = ImmutableList<string>.Empty;
        private ImmutableList<User> ballInCourtUsers = ImmutableList<User>.Empty;
        private ImmutableList<User> reviewers = ImmutableList<User>.Empty;
        private ImmutableList<User> watchers = ImmutableList<User>.Empty;

        public WorkflowRfi(DordeTor.Library.DataModels.Project project)
            : base(project)
        {
            // The project field set here is read later by Reload and MapUser.
            this.project = project;
        }

        public User CreatedBy { get; private set; }

        public string BallInCourtString { get; private set; }

        public User UpdatedBy { get; private set; }

        public User VoidedBy { get; private set; }

        public User SubmittedBy { get; private set; }

        public User SentForReviewBy { get; private set; }

        public User DistributedBy { get; private set; }

        public User AnsweredDirectlyBy { get; private set; }

        [JsonIgnore] public string AnswerSummary { get; set; }

        public int? UpvoteCount { get; set; }

        // Raw text of the answer, not intended to be displayed
        public string AnswerText { get; set; }

        public int ReferenceCount { get; set; }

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

        public string CreatedByName { get; set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableList<WorkflowRfiAnswer> answers = ImmutableList<WorkflowRfiAnswer>.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableHashSet<WorkflowRfiReference> rfiReferences = ImmutableHashSet<WorkflowRfiReference>.Empty;

        public WorkflowRfiNumber RfiNumber { get; private set; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableList<UserViewModel> ballInCourtUserModels = ImmutableList<UserViewModel>.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableList<UserViewModel> reviewerModels = ImmutableList<UserViewModel>.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableList<UserViewModel> watcherModels = ImmutableList<UserViewModel>.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ImmutableList<WorkflowRfiHistoryEvent> historyEvents = ImmutableList<WorkflowRfiHistoryEvent>.Empty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly List<Link> links = new List<Link>();

        DordeTor.Utils.Mentions.TaggableObjectType IRelatedLink.ObjectType => TaggableObjectType.WorkflowRfi;

        public List<Link> Links => this.links;

        string ILinkTarget.Name => this.Title;

        string ILinkTarget.Description => this.Question;

        public static void Sync(
            SyncDownloadContext context,
            DatabaseChanger changer,
            WireTypesToDbMapper mapper,
            AfterExecuteRegistrar afterExecute)
        {
            // A null entitlement counts as not enabled, so the feature flag alone can still turn
            // RFIs on.
            bool rfisShown = context.Project.WorkflowRfiEntitlement?.Enabled == true ||
                             context.Project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.WorkflowRfis);

            if (!rfisShown)
            {
                return;
            }

            // RunSyncOnPool blocks this sync step until the settings response arrives; the whole
            // method runs synchronously.
            var wireWorkflowRfiSettings = context.Capi.GetWorkflowRfiSettings(context.Project.Uid).RunSyncOnPool();

            wireWorkflowRfiSettings.Accept(mapper);

            // The mapped settings are committed before any RFI page is requested.
            changer.Execute(true);

            // When the server omits RfisVersion, the version defaults to 2 with no banner.
            context.Project.RfisProductVersion = new RfisVersion
            {
                VersionNumber = wireWorkflowRfiSettings.RfisVersion?.Version ?? 2,
                ShowBanner = wireWorkflowRfiSettings.RfisVersion?.ShowBanner ?? false
            };

            if (!context.Project.HasRfisV2())
            {
                return;
            }

            var state = new TokenDownloadSyncState
            {
                Token = context.Project.WorkflowRfiSyncToken
            };

            // Each page is mapped and committed before the next request. If cancellation stops the
            // loop part way, the pages already fetched stay in the database.
            while (!state.IsComplete && !context.CancellationToken.IsCancellationRequested)
            {
                var wireResponse = context.Capi.SyncWorkflowRfis(context.Project.Uid, state.Token).RunSyncOnPool();
                wireResponse.Accept(mapper);
                changer.Execute(true);

                // For example, a first response with HasMore true and NextToken "b" leads to a
                // second call with "b". A response with HasMore false then ends the loop.
                state.IsComplete = !wireResponse.HasMore;
                state.Token = wireResponse.NextToken;
            }
        }

        public static void SyncMissingReferences(
            SyncDownloadContext context,
            DatabaseChanger changer,
            WireTypesToDbMapper mapper,
            AfterExecuteRegistrar afterExecute)
        {
            // Only v2 projects look up missing references; other projects do nothing here.
            if (context.Project.HasRfisV2())
            {
                var missingPhotos = GetMissingPhotos(context);
                var missingSnapshots = GetMissingSnapshots(context);
                var missingAttachments = GetMissingAttachments(context);

                var hasMissingPhotos = missingPhotos.AnyAndNotNull();
                var hasMissingSnapshots = missingSnapshots.AnyAndNotNull();
                var hasMissingAttachments = missingAttachments.AnyAndNotNull();

                // No request object is built when all three lookups come back null or empty.
                if (hasMissingPhotos || hasMissingSnapshots || hasMissingAttachments)
                {
                    var wireMissingResources = new WireMissingResources
                    {
                        Attachments = missingAttachments,
                        Photos = missingPhotos,
                        Snapshots = missingSnapshots
                    };

                    // Unlike Sync, this method does not call changer.Execute after mapping.
                    wireMissingResources.Accept(mapper);
                }
            }
        }

        /// <summary>
        /// Ordering follows RfiNumber only, so it relies on UpdateRfiNumber having set that value.
        /// </summary>
        public int CompareTo(WorkflowRfi other)
        {
            return this.RfiNumber.CompareTo(other.RfiNumber);
        }

        public void Reload() =>
            this.project.DataModel.Projects.Reload(this);

        public ReferenceEventSearchedArgs CreateReferenceSearchEventArgs(ReferenceType type, string searchTerms) =>
            new ReferenceEventSearchedArgs(ReferenceContainerType.WorkflowRfi, Uid, type, References.Count, searchTerms);

        //  what it should be via the state
        private void UpdateBallInCourtUsers()
        {
            // A null status leaves BallInCourtUids as it was. Drafts go to the submitter, manager
            // drafts and answered RFIs go to the managers, and RFIs sent for review go to the
            // reviewers. Distributed, draft-answered and voided RFIs have nobody in court.
            switch (Status?.WorkflowState)
            {
                case null:
                    break;
                case RfiWorkflowState.Draft:
                case RfiWorkflowState.DraftReturned:
                {
                    // With no submitter uid, a draft keeps its previous ball-in-court value
                    // instead of being cleared. For example, a draft with submitter "u1" gets the
                    // list ["u1"].
                    if (SubmitterUid != null)
                    {
                        BallInCourtUids = ImmutableList<string>.Empty.Add(SubmitterUid);
                    }

                    break;
                }
                case RfiWorkflowState.DraftWithManager:
                case RfiWorkflowState.Answered:
                {
                    // The ball-in-court list becomes the same instance as ManagerUids. Because the
                    // list is immutable, later changes to the managers need a fresh call to carry
                    // over.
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
                    BallInCourtUids = ImmutableList<string>.Empty;
                    break;
                }
                default:
                    // An unrecognized workflow state throws instead of keeping a possibly stale
                    // ball-in-court list.
                    throw new SwitchCaseNotHandledException($"Attempting to set the BallInCourtUids value of a WorkflowRfi but " +
                                                            $"there is no matching switch-case for the current {nameof(Status)}'s " +
                                                            $"{nameof(RfiWorkflowState)}: {Status.WorkflowState}");
            }
        }

        private void UpdateRfiNumber()
        {
            // this will be called from background thread (sometimes), 
            // whereas the `createdAt` property can only be accessed
            // from the main thread
            MainThreadServices.RunOnMainThread(() => {
                // The number and createdAt are captured together, so the comparison key reflects
                // both.
                RfiNumber = new WorkflowRfiNumber(number, createdAt);
            });
        }

        private UserViewModel MapUser(User x)
        {
            // Looks up the project's associated user with the same uid and falls back to the given
            // user when none matches.
            IUser user = project.AllProjectAssociatedUsers.FirstOrDefault(y => y.UserUid == x.Uid);
            return new UserViewModel(user ?? x);
        }
    }
}
