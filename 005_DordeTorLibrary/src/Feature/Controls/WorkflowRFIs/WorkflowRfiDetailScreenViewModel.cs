/*
 * Presents one workflow RFI for a detail screen: its question and first-answer references split by
 * kind, the latest sheet links pointing at it, its history events and whether the current user may
 * edit or delete it. The constructor builds the export file name, wraps an RFI export view model
 * in a share view model and starts two reactive subscriptions. Every child view model and
 * subscription is added to the disposables so they end with this view model. Image deployment
 * requests are passed on to the reference image container given at construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.WireProtocol;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Localization;
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using SexyInject;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    public class WorkflowRfiDetailScreenViewModel : BaseViewModel, IOnDemandImageDeployerContainer
    {
        private readonly Project project;
        // ReactiveUI Backing
        [Reactive] public ImmutableList<Link> LinksToRfi { get; private set; }
        [Reactive] public ImmutableList<WorkflowRfiHistoryEventViewModel> HistoryEvents { get; private set; }
        [Reactive] public bool EditDeleteAllowed { get; private set; }

        public WorkflowRfi WorkflowRfi { get; }
        public StaplePackDetailViewModel Share { get; }

        private readonly ReferenceOnDemandImageDeployerContainer rfiReferenceImageDeployerContainer;

        /// <summary>
        /// Each read filters the RFI's own references again and wraps every matching target in a
        /// new view model.
        /// </summary>
        public IEnumerable<ReferenceViewModel> QuestionPhotoReferences => WorkflowRfi.References.Where(x => x.Type == NewReferenceType.Photo)
            .Select(x => ReferenceViewModel.FromLegacyReference(x.Target, true));

        public IEnumerable<ReferenceViewModel> QuestionDocumentReferences => WorkflowRfi.References.Where(x => x.Type == NewReferenceType.Document)
            .Select(x => ReferenceViewModel.FromLegacyReference(x.Target, true));

        public IEnumerable<ReferenceViewModel> QuestionSnapshotReferences => WorkflowRfi.References.Where(x => x.Type == NewReferenceType.Snapshot)
            .Select(x => ReferenceViewModel.FromLegacyReference(x.Target, true));

        /// <summary>
        /// Only the first answer is used; when there are no answers the null-conditional makes this
        /// property null rather than empty.
        /// </summary>
        public IEnumerable<ReferenceViewModel> AnswerPhotoReferences => WorkflowRfi.Answers.FirstOrDefault()?.References.Where(x => x.Type == NewReferenceType.Photo).Select(x => ReferenceViewModel.FromLegacyReference(x.Target, true));

        public IEnumerable<ReferenceViewModel> AnswerDocumentReferences => WorkflowRfi.Answers.FirstOrDefault()?.References.Where(x => x.Type == NewReferenceType.Document).Select(x => ReferenceViewModel.FromLegacyReference(x.Target, true));

        public IEnumerable<ReferenceViewModel> AnswerSnapshotReferences => WorkflowRfi.Answers.FirstOrDefault()?.References.Where(x => x.Type == NewReferenceType.Snapshot).Select(x => ReferenceViewModel.FromLegacyReference(x.Target, true));

        public WorkflowRfiDetailScreenViewModel(WorkflowRfi rfi, Action<string> showToast, Action<string, string> fileDownloadedToast, Project project = null, ReferenceOnDemandImageDeployerContainer rfiReferenceImageDeployerContainer = null, IApplication application = null, Constructor<ExportWorkflowRfiDetailViewModel> exportRfiDetailFactory = null, Constructor<StaplePackDetailViewModel> exportDetailFactory = null)
        {
            LinksToRfi = ImmutableList<Link>.Empty;

            this.rfiReferenceImageDeployerContainer = rfiReferenceImageDeployerContainer;
            this.project = project;
            WorkflowRfi = rfi;

            // The number slot gets RfiNumber when Number has a value, otherwise the localized
            // draft word upper-cased in the current culture; the timestamp is the construction
            // time in the "g" short date and time pattern.
            var exportFilename = string.Format(
                DordeTor.Localization.Resources.DefaultWorkflowRfiDetailExportFileName,
                rfi.Number.HasValue ? rfi.RfiNumber.ToString() : DordeTor.Localization.Resources.Draft.ToUpper(System.Globalization.CultureInfo.CurrentCulture),
                // RFI informations
                rfi.Title,
                // Export informations
                DateTime.Now.ToString("g"),
                EnumMemberCache.GetEnumMemberName(StaplePackFileTypes.Pdf));

            // Each factory is handed a lambda that builds the instance; the result is registered
            // for disposal with this view model.
            var exportWorkflowRfiDetail = exportRfiDetailFactory(_ => new ExportWorkflowRfiDetailViewModel(rfi.Uid, exportFilename))
                .AddTo(disposables);

            Share = exportDetailFactory(_ => new StaplePackDetailViewModel(project, exportWorkflowRfiDetail, message => showToast(message), (message, file) => fileDownloadedToast(message, file)))
                .AddTo(disposables);

            // Computed once here; nothing in this class runs it again, so callers must call it
            // after the RFI's state or users change.
            UpdateEditDeleteAllowed();

            // The link list is recomputed when a link to any workflow RFI is created or removed,
            // or when a link edit updates its Target; StartWith runs the first computation
            // immediately.
            application
                .Events
                .EntityCreated
                .With<Link>()
                .Where(x => x.Entity.Target is WorkflowRfi)
                .ToUnit()
                .Merge(application.Events.EntityRemoved.With<Link>().Where(x => x.Entity.Target is WorkflowRfi).ToUnit())
                .Merge(application.Events.EntityEdited.With<Link>().Where(x => x.ChangeSet.Changes.Any<RootObjectChange>(y => y.ChangeType == ChangeType.Update && y.Property.Name == "Target")).ToUnit())
                .StartWith(Unit.Default)
                .Subscribe(_ =>
                {
                    // For each sheet history set only the link on the highest version set index is
                    // kept, e.g. links on versions 1 and 3 of one set leave only the one on 3.
                    // With no project the whole chain short-circuits and the list becomes null.
                    LinksToRfi = project?.Annotations.OfType<Link>()
                        .Where(x => x.Target?.Uid == WorkflowRfi.Uid)
                        .GroupBy(x => x.Sheet.HistorySet.Uid)
                        .SelectMany(linksByHistorySetUid => linksByHistorySetUid.OrderByDescending(link => link.Sheet.VersionSet.Index).Take(1))
                        .ToImmutableList();
                })
                .AddTo(disposables);

            // Whenever the RFI's history collection is replaced, all history entries are wrapped
            // again in fresh view models.
            this.WhenAnyValue(x => x.WorkflowRfi.HistoryEvents)
                .Select(x => x.Select(y => new WorkflowRfiHistoryEventViewModel(y, project)).ToImmutableList())
                .BindTo(this, x => x.HistoryEvents)
                .AddTo(disposables);
        }

        /// <summary>
        /// In Draft, managers, ball-in-court users, the creator or the submitter may edit or
        /// delete; in DraftWithManager only managers or ball-in-court users; any other state
        /// forbids it.
        /// </summary>
        public void UpdateEditDeleteAllowed()
        {
            var user = project.LoggedInProjectUser.User;

            EditDeleteAllowed = WorkflowRfi.Status.WorkflowState == RfiWorkflowState.Draft && (project.UserCanManageRfis || WorkflowRfi.BallInCourtUsers.Contains(user) || (WorkflowRfi.CreatedBy?.Equals(user) ?? false) || (WorkflowRfi.SubmittedBy?.Equals(user) ?? false))
                ? true
                : WorkflowRfi.Status.WorkflowState == RfiWorkflowState.DraftWithManager
                    ? project.UserCanManageRfis || WorkflowRfi.BallInCourtUsers.Contains(user)
                    : false;
        }

        #region IOnDemandImageDeployerContainer

        /// <summary>
        /// With no container these two members return a null task instead of a completed one.
        /// </summary>
        public System.Threading.Tasks.Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue = false) => rfiReferenceImageDeployerContainer?.Prioritize(item, isDeploying, useThumbnail, addToQueue);
        public System.Threading.Tasks.Task Deprioritize(object item, bool useThumbnail) => rfiReferenceImageDeployerContainer?.Deprioritize(item, useThumbnail);
        public IResource ItemResource(object item, bool thumbnail = true) => rfiReferenceImageDeployerContainer.ItemResource(item, thumbnail);

        #endregion
    }
}
