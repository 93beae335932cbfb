/*
 * Backs a dialog that creates a Workflow RFI, or edits an existing one when an RFI is passed in.
 * The constructor builds the manager list and a default manager, then SetupDialog sets the button
 * texts and mode and binds the primary and optional commands to CreateImpl or EditImpl with the
 * DraftWithManager or Draft status. Both commands are enabled only while the title and question
 * are non-blank. Attached references live in three immutable lists split by target type: the
 * picker dialog adds to them, and each reference view model carries a remove command that calls
 * RemoveReference. Saving writes everything inside one project.Edit transaction and then fires a
 * created or edited event, while the image-deployer interface members forward to the injected
 * container.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.WorkflowRfis;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Resources;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using Boolean = System.Boolean;
using Constants = DordeTor.Utils.Constants;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    using Resources = DordeTor.Localization.Resources;

    /// <summary>
    /// Dialog to either create a new Workflow RFI,
    /// or edit a draft Workflow RFI.
    /// Set the optional WorkflowRfi constructor parameter to null for creating, and an actual WorkflowRfi for editing.
    /// </summary>
    public class CreateOrEditWorkflowRfiDialogViewModel : DialogViewModelBase, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// Holds the currently open picker dialog and its selection subscription; it is disposed
        /// and replaced on every picker request, so only the newest picker's selection can change
        /// the reference lists.
        /// </summary>
        private CompositeDisposable referencePickerDisposables;
        private Constructor<ReferencePickerDialogViewModel> referencePickerDialogFactory;
        /// <summary>
        /// Passed on to the picker dialog and used as the target of the explicit
        /// IOnDemandImageDeployerContainer members at the end of the class.
        /// </summary>
        private ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer;

        /// <summary>
        /// Together with Question, this feeds the validity stream that enables or disables both
        /// save commands.
        /// </summary>
        [Reactive]
        public string RfiTitle { get; set; }

        [Reactive]
        public string Question { get; set; }

        /// <summary>
        /// The reference lists are immutable and are reassigned on every add or remove, so each
        /// change goes through the [Reactive] setter. Which list an item lands in depends on the
        /// runtime type of its Target.
        /// </summary>
        [Reactive]
        public ImmutableList<ReferenceViewModel> PhotoReferences { get; set; } = ImmutableList<ReferenceViewModel>.Empty;

        [Reactive]
        public ImmutableList<ReferenceViewModel> DocumentReferences { get; set; } = ImmutableList<ReferenceViewModel>.Empty;

        [Reactive]
        public ImmutableList<ReferenceViewModel> SnapshotReferences { get; set; } = ImmutableList<ReferenceViewModel>.Empty;

        public ReactiveCommand<Unit, Unit> RequestReferencePickerCommand { get; }

        /// <summary>
        /// Set once in SetupDialog and used there to choose between the two-button manager layout
        /// and the three-button submitter layout.
        /// </summary>
        public bool ShowManagerContent { get; private set; }

        public string HelpText { get; private set; }

        /// <summary>
        /// Candidate managers built from active users plus pending invitees; in edit mode the RFI's
        /// stored manager is appended if it is not already in the list.
        /// </summary>
        public List<UserViewModel> Users { get; private set; }

        /// <summary>
        /// The User.Uid of this entry becomes the single manager uid, and also the ball-in-court
        /// uid when an RFI is sent to the manager.
        /// </summary>
        public UserViewModel SelectedManager { get; set; }

        private readonly Project project;
        private readonly WorkflowRfiSource source;
        private readonly DordeTorEvents events;
        private readonly WorkflowRfi rfi;
        /// <summary>
        /// The first project user whose uid appears among the summary's default RFI managers,
        /// falling back to the first project user; used as the preselected manager when creating
        /// and as the baseline in UserMadeChanges.
        /// </summary>
        private readonly UserViewModel defaultManager;

        /// <summary>
        /// Assigned by CreateImpl inside its transaction callback and by EditImpl after the edit,
        /// so it is only meaningful after a save command has run.
        /// </summary>
        public string RfiUid { get; private set; }

        public bool UserMadeChanges
        {
            // Create mode compares the form against a blank one, while edit mode compares it
            // against the stored RFI's title, question, first manager and reference target uids.
            get
            {
                if (rfi == null)
                {
                    // Any non-empty title or question, a manager other than the default, or any
                    // attached reference counts as a change.
                    return RfiTitle.AnyAndNotNull()
                           || Question.AnyAndNotNull()
                           || !SelectedManager.Equals(defaultManager)
                           || PhotoReferences.Count > 0
                           || DocumentReferences.Count > 0
                           || SnapshotReferences.Count > 0;
                }

                // These are deferred LINQ queries over rfi.References, so they are re-evaluated
                // for each Count and Contains call below.
                var previousPhotoReferenceUids = rfi.References.Where(y => y.Type == NewReferenceType.Photo)
                                                    .Select(y => y.Target.Uid);
                var previousDocumentReferenceUids = rfi.References.Where(y => y.Type == NewReferenceType.Document)
                                                       .Select(y => y.Target.Uid);
                var previousSnapshotReferenceUids = rfi.References.Where(y => y.Type == NewReferenceType.Snapshot)
                                                       .Select(y => y.Target.Uid);
                // Count checks catch pure additions or removals, and the Any checks catch swaps.
                // Example: stored photos {A,B}, current {A,C} gives equal counts of 2, but C is
                // missing from the stored uids, so this returns true. The manager is compared by
                // reference against the stored User instance.
                return RfiTitle != rfi.Title
                       || Question != rfi.Question
                       || !ReferenceEquals(SelectedManager.User, rfi.Managers.First())
                       || PhotoReferences.Count != previousPhotoReferenceUids.Count()
                       || DocumentReferences.Count != previousDocumentReferenceUids.Count()
                       || SnapshotReferences.Count != previousSnapshotReferenceUids.Count()
                       || PhotoReferences.Any(x => !previousPhotoReferenceUids.Contains(x.Target.Uid))
                       || DocumentReferences.Any(x => !previousDocumentReferenceUids.Contains(x.Target.Uid))
                       || SnapshotReferences.Any(x => !previousSnapshotReferenceUids.Contains(x.Target.Uid));
            }
        }

        /// <summary>
        /// The events, picker factory and image container parameters default to null but are
        /// dereferenced when saving, opening the picker or deploying images, so callers that use
        /// those paths must supply them.
        /// </summary>
        public CreateOrEditWorkflowRfiDialogViewModel(Project project, WorkflowRfiSource source, WorkflowRfi rfi = null,
            DordeTorEvents events = null,
            Constructor<ReferencePickerDialogViewModel> referencePickerDialogFactory = null,
            ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer = null) : base(string.Empty)
        {
            this.rfi = rfi;
            this.source = source;
            this.project = project;
            this.events = events;
            this.referencePickerDialogFactory = referencePickerDialogFactory;
            this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;
            Users = project.ActiveUsersWithPendingInvitees.Select(x => new UserViewModel(x)).ToList();
            RequestReferencePickerCommand = ReactiveCommandEx.Create();
            // Example: if users U1, U2 and U3 exist and only U2 is a default manager, U2 is
            // chosen; if no user matches, U1 is chosen. project.Users must not be empty, or First
            // throws.
            defaultManager =
                new UserViewModel(project.Users.FirstOrDefault(x => project.Summary.WorkflowRfiDefaultManagers.Select(y => y.Uid).Contains(x.User.Uid)) ??
                                  project.Users.First());
            // Runs last because it reads Users, defaultManager and the stored dependencies set
            // above.
            SetupDialog(rfi);
        }


        private void SetupDialog(WorkflowRfi rfi)
        {
            // Emits true only when both title and question contain non-whitespace. A title of
            // "Leak" with a question of "   " emits false, which disables both save commands.
            var isInputtedTextValid = this.WhenAnyValue(x => x.RfiTitle, x => x.Question)
                                          .Select(latest => !string.IsNullOrWhiteSpace(latest.Item1) && !string.IsNullOrWhiteSpace(latest.Item2));

            // With no RFI, the null-conditional gives null, which becomes false, so only the
            // project-wide permission counts.
            ShowManagerContent = project.UserCanManageRfis || (rfi?.Managers.Contains(project.LoggedInProjectUser.User) ?? false);

            // Both statuses must exist in the project's status list, or First throws while the
            // dialog is being built.
            var draftWithManager = project.WorkflowRfiStatuses.First(x => x.WorkflowState == RfiWorkflowState.DraftWithManager);
            var draft = project.WorkflowRfiStatuses.First(x => x.WorkflowState == RfiWorkflowState.Draft);

            // New RFIs get the "save as" wording, while editing a draft gets the plain "save"
            // wording.
            var draftText = rfi == null ? Resources.SaveAsDraft : Resources.SaveDraft;

            SecondaryButtonText = Resources.Cancel;
            if (ShowManagerContent)
            {
                // In the manager layout, the primary button carries the draft label, but
                // PrimaryCommand below still saves with the DraftWithManager status. The optional
                // command is still created, but the button mode shows only two buttons.
                PrimaryButtonText = draftText;

                HelpText = Resources.CreateWorkflowRfiAsManagerText;
                ButtonMode = DialogButtonMode.TwoButtons;
            }
            else
            {
                // Submitters get a send button as primary and the draft action as the optional
                // third button; the help text names the default manager.
                PrimaryButtonText = Resources.SendToManager;
                OptionalButtonText = draftText;

                HelpText = string.Format(Resources.CreateWorkflowRfiAsSubmitterText, defaultManager.DisplayString);
                ButtonMode = DialogButtonMode.ThreeButtons;
            }

            if (rfi == null)
            {
                Title = Resources.RfiCreate;
                // Primary saves with DraftWithManager and optional saves with Draft, in both
                // create and edit mode.
                PrimaryCommand = ReactiveCommandEx.Create(isInputtedTextValid,
                    () => CreateImpl(draftWithManager));
                OptionalCommand = ReactiveCommandEx.Create(isInputtedTextValid,
                    () => CreateImpl(draft));

                SelectedManager = defaultManager;
            }
            else
            {
                Title = Resources.EditDraftRfi;
                PrimaryCommand = ReactiveCommandEx.Create(isInputtedTextValid, () => EditImpl(rfi, draftWithManager));
                OptionalCommand = ReactiveCommandEx.Create(isInputtedTextValid, () => EditImpl(rfi, draft));

                RfiTitle = rfi.Title;
                Question = rfi.Question;
                // The stored RFI's first manager is preselected; Contains depends on UserViewModel
                // equality to avoid adding a duplicate entry.
                var editRfiManagerViewModel = new UserViewModel(rfi.Managers.First());
                if (!Users.Contains(editRfiManagerViewModel))
                {
                    Users.Add(editRfiManagerViewModel);
                }

                SelectedManager = editRfiManagerViewModel;

                // Rebuilds the three lists from the stored references, giving each view model a
                // remove command bound to its own target, so removal works the same as for newly
                // picked references.
                PhotoReferences = rfi.References.Where(x => x.Type == NewReferenceType.Photo)
                                     .Select(x => ReferenceViewModel.FromLegacyReference(x.Target,
                                         removeReference: ReactiveCommandEx.Create(() => RemoveReference(x.Target))))
                                     .ToImmutableList();
                DocumentReferences = rfi.References.Where(x => x.Type == NewReferenceType.Document)
                                        .Select(x => ReferenceViewModel.FromLegacyReference(x.Target,
                                            removeReference: ReactiveCommandEx.Create(() => RemoveReference(x.Target))))
                                        .ToImmutableList();
                SnapshotReferences = rfi.References.Where(x => x.Type == NewReferenceType.Snapshot)
                                        .Select(x => ReferenceViewModel.FromLegacyReference(x.Target,
                                            removeReference: ReactiveCommandEx.Create(() => RemoveReference(x.Target))))
                                        .ToImmutableList();
            }
        }

        private void CreateImpl(WorkflowRfiStatus statusToSet)
        {
            // The flags for the created event are computed before the transaction, from the
            // logged-in user's uid and role label.
            ProjectUser loggedInUser = project.LoggedInProjectUser;
            var createdByManager = project.Summary.WorkflowRfiDefaultManagers.Select(x => x.Uid).Contains(loggedInUser.Uid);
            var createdByAdmin = loggedInUser.Role.LabelId == Constants.AdminLocalizationString;

            project.Edit(tx =>
            {
                var uid = project.LoggedInProjectUser.User.Uid;
                var rfi = tx.Create<WorkflowRfi>(project);
                var rfiUid = Guid.NewGuid().ToString();
                // For a Draft, the ball stays with the creator; for DraftWithManager, it passes to
                // the selected manager. For example, saving a draft with manager M selected still
                // puts only the creator's uid in BallInCourtUids.
                var ballInCourtUids =
                    statusToSet.WorkflowState == RfiWorkflowState.Draft ? new[] {uid} : new[] {SelectedManager.User.Uid};
                // The RFI gets a fresh Guid string as its uid, and the same value is later exposed
                // through RfiUid and the event arguments.
                tx.Set(rfi, x => x.Uid, rfiUid);
                tx.Set(rfi, x => x.UserCreatedAt, DateTime.UtcNow);
                tx.Set(rfi, x => x.Title, RfiTitle);
                tx.Set(rfi, x => x.Question, Question.NullIfEmpty());
                tx.Set(rfi, x => x.Status, statusToSet);
                tx.Set(rfi, x => x.ManagerUids, ImmutableList<string>.Empty.Add(SelectedManager.User.Uid));
                tx.Set(rfi, x => x.SubmitterUid, uid);
                tx.Set(rfi, x => x.BallInCourtUids, ballInCourtUids.ToImmutableList());

                // All three lists are merged, and each reference's type is recomputed from its
                // target rather than from the list it came from.
                var allReferences = new List<ReferenceViewModel>();
                allReferences.AddRange(PhotoReferences);
                allReferences.AddRange(DocumentReferences);
                allReferences.AddRange(SnapshotReferences);

                foreach (var newReference in allReferences)
                {
                    NewReferenceType type;
                    switch (newReference.Target)
                    {
                        case Photo p:
                            type = NewReferenceType.Photo;
                            break;
                        case Document p:
                            type = NewReferenceType.Document;
                            break;
                        case Snapshot p:
                            type = NewReferenceType.Snapshot;
                            break;
                        // Targets that are not a photo, document or snapshot are stored with type
                        // None instead of failing.
                        default:
                            type = NewReferenceType.None;
                            break;
                    }

                    // Each attached target gets its own new WorkflowRfiReference with a fresh uid,
                    // linked back to the RFI and added to its References.
                    var newWorkflowRfiReference = tx.Create<WorkflowRfiReference>(project);
                    tx.Set(newWorkflowRfiReference, x => x.WorkflowRfi, rfi);
                    tx.Set(newWorkflowRfiReference, x => x.Uid, Guid.NewGuid().ToString());

                    tx.Set(newWorkflowRfiReference, x => x.Type, type);
                    tx.Set(newWorkflowRfiReference, x => x.CreatedDate, DateTime.UtcNow);
                    tx.Set(newWorkflowRfiReference, x => x.CreatedByUid, project.DataModel.LoggedInUser.Uid);

                    tx.Set(newWorkflowRfiReference, x => x.TargetUid, newReference.Target.Uid);
                    tx.Set(newWorkflowRfiReference, x => x.Target, newReference.Target);

                    tx.Add(rfi, x => x.References, newWorkflowRfiReference);
                }

                // The RFI is attached to the project only after all of its fields and references
                // have been set within the same transaction.
                tx.Add(project, x => x.WorkflowRfis, rfi);
                RfiUid = rfiUid;

                var args = new WorkflowRfiCreateOrEditEventArgs()
                           {
                               CreatedByAdmin = createdByAdmin,
                               CreatedByDefaultManager = createdByManager,
                               RfiUid = rfiUid, Source = source,
                               Status = statusToSet.WorkflowState
                           };
                // Both events fire inside the edit callback, so they fire before project.Edit
                // returns.
                events.WorkflowRfiCreated.Fire(args);
                events.EntityCreated.Fire(rfi,
                    source == WorkflowRfiSource.WorkflowRfiLog ? ApplicationArea.RfiLog : ApplicationArea.SheetView);
            });
        }

        private void EditImpl(WorkflowRfi rfi, WorkflowRfiStatus statusToSet)
        {
            var loggedInUser = project.LoggedInProjectUser;
            // True only when moving out of a plain draft. For example, a stored Draft sent as
            // DraftWithManager gives true, while a stored DraftWithManager saved as Draft gives
            // false.
            var didSubmit = rfi.Status.WorkflowState == RfiWorkflowState.Draft &&
                            statusToSet.WorkflowState != RfiWorkflowState.Draft;
            project.Edit(tx =>
            {
                // The status is always written, but the title and question are written only when
                // they differ from the stored values.
                tx.Set(rfi, x => x.Status, statusToSet);
                if (RfiTitle != rfi.Title)
                {
                    tx.Set(rfi, x => x.Title, RfiTitle);
                }

                if (Question != rfi.Question)
                {
                    tx.Set(rfi, x => x.Question, Question);
                }

                // Managers and the ball in court are rewritten when the manager changes or when a
                // plain draft is submitted.
                if (SelectedManager.User.Uid != rfi.ManagerUids.First() || didSubmit)
                {
                    var ballInCourtUids = statusToSet.WorkflowState == RfiWorkflowState.Draft
                        ? new[] {loggedInUser.Uid}
                        : new[] {SelectedManager.User.Uid};

                    tx.Set(rfi, x => x.ManagerUids, ImmutableList<string>.Empty.Add(SelectedManager.User.Uid));
                    tx.Set(rfi, x => x.BallInCourtUids, ballInCourtUids.ToImmutableList());
                }

                var newReferences = new List<ReferenceViewModel>();
                newReferences.AddRange(PhotoReferences);
                newReferences.AddRange(DocumentReferences);
                newReferences.AddRange(SnapshotReferences);

                // Starts as the set of all stored target uids. Each current reference still
                // present is taken out of the set, so whatever remains afterwards is the set of
                // removed references.
                var removedOldReferences =
                    rfi.References.Select(x => x.TargetUid).ToHashSet();

                foreach (var newReference in newReferences)
                {
                    NewReferenceType type;
                    switch (newReference.Target)
                    {
                        case Photo p:
                            type = NewReferenceType.Photo;
                            break;
                        case Document p:
                            type = NewReferenceType.Document;
                            break;
                        case Snapshot p:
                            type = NewReferenceType.Snapshot;
                            break;
                        default:
                            type = NewReferenceType.None;
                            break;
                    }

                    // Example: stored {A,B} and current {B,C}. B is found, taken out of the set
                    // and skipped; C gets a new reference entity; A remains and is removed below.
                    // The type computed above is used only for new entities.
                    if (removedOldReferences.Contains(newReference.Target.Uid))
                    {
                        removedOldReferences.Remove(newReference.Target.Uid);
                        continue;
                    }
                    else
                    {
                        var newWorkflowRfiReference = tx.Create<WorkflowRfiReference>(project);
                        tx.Set(newWorkflowRfiReference, x => x.WorkflowRfi, rfi);
                        tx.Set(newWorkflowRfiReference, x => x.Uid, Guid.NewGuid().ToString());

                        tx.Set(newWorkflowRfiReference, x => x.Type, type);
                        tx.Set(newWorkflowRfiReference, x => x.CreatedDate, DateTime.UtcNow);
                        tx.Set(newWorkflowRfiReference, x => x.CreatedByUid, project.DataModel.LoggedInUser.Uid);

                        tx.Set(newWorkflowRfiReference, x => x.TargetUid, newReference.Target.Uid);
                        tx.Set(newWorkflowRfiReference, x => x.Target, newReference.Target);

                        tx.Add(rfi, x => x.References, newWorkflowRfiReference);
                    }
                }

                foreach (var removedReferenceTargetUid in removedOldReferences)
                {
                    // Finds the stored reference for each leftover target uid, detaches it from
                    // the RFI and then deletes the entity, both within the same transaction.
                    var removedReference = rfi.References.First(x => x.TargetUid == removedReferenceTargetUid);
                    tx.Remove(rfi, x => x.References, removedReference);
                    tx.Delete(removedReference);
                }
            });

            // Runs only after a submit from a plain draft, and only after the transaction has
            // completed.
            if (didSubmit)
            {
                foreach (var link in rfi.Links)
                {
                    link.SaveFakeMasterStatus();
                }
            }


            // Unlike CreateImpl, these flags and the edited event are produced after project.Edit
            // returns.
            var createdByManager = project.Summary.WorkflowRfiDefaultManagers.Select(x => x.Uid).Contains(loggedInUser.Uid);
            var createdByAdmin = loggedInUser.Role.LabelId == Constants.AdminLocalizationString;
            RfiUid = rfi.Uid;
            var args = new WorkflowRfiCreateOrEditEventArgs()
                       {
                           CreatedByAdmin = createdByAdmin,
                           CreatedByDefaultManager = createdByManager,
                           RfiUid = RfiUid,
                           Source = source,
                           Status = statusToSet.WorkflowState
                       };
            events.WorkflowRfiEdited.Fire(args);
        }

        public ReferencePickerDialogViewModel RequestReferencePickerImpl()
        {
            // Disposing the previous picker and its subscription prevents an older dialog's
            // confirm from adding references a second time.
            referencePickerDisposables?.Dispose();
            referencePickerDisposables = new CompositeDisposable();

            // Required to get the reference picker to filter out already added references
            var currentReferences = new List<ReferenceViewModel>();
            currentReferences.AddRange(PhotoReferences);
            currentReferences.AddRange(DocumentReferences);
            currentReferences.AddRange(SnapshotReferences);
            // Existing references are keyed by Target.ReferenceTargetUid, and the filter passes
            // every item through unchanged.
            var existingReferences = currentReferences.DeriveProjection(x => x.Target.ReferenceTargetUid).ChainFilter(x => true);

            // Only the attachment tab is enabled; the picker receives the edited RFI, which is
            // null in create mode, and the RfiLog area.
            var referencePickerViewModel = referencePickerDialogFactory.Invoke(
                _ => new ReferencePickerDialogViewModel(project,
                    referenceOnDemandImageDeployerContainer,
                    existingReferences,
                    rfi,
                    ApplicationArea.RfiLog,
                    showPhotosTab: false,
                    showTasksTab: false,
                    showSheetsTab: false,
                    showFormsTab: false,
                    showAttachmentTab: true)
            );
            // Registering the picker here ties its lifetime to the next picker request.
            referencePickerDisposables.Add(referencePickerViewModel);

            referencePickerViewModel.PrimaryCommand
                                    .Subscribe(
                                        () =>
                                        {
                                            // An empty or null selection adds nothing and only
                                            // logs an error.
                                            var selectedTarget = referencePickerViewModel.SelectedItems;
                                            if (selectedTarget is null || selectedTarget.Count == 0)
                                            {
                                                Logger.LogError("Attempting to add reference during Workflow RFI creation but target is null");
                                            }
                                            else
                                            {
                                                foreach (var referenceTarget in selectedTarget)
                                                {
                                                    var referenceViewModel = ReferenceViewModel.FromLegacyReference(referenceTarget,
                                                        removeReference: ReactiveCommandEx.Create(() => RemoveReference(referenceTarget)));
                                                    // Each picked target is routed by runtime type into
                                                    // the matching list. Any other target type throws,
                                                    // which stops adding the remaining selected targets.
                                                    switch (referenceTarget)
                                                    {
                                                        case Photo photo:
                                                            PhotoReferences = PhotoReferences.Add(referenceViewModel);
                                                            break;
                                                        case Document document:
                                                            DocumentReferences = DocumentReferences.Add(referenceViewModel);
                                                            break;
                                                        case Snapshot snapshot:
                                                            SnapshotReferences = SnapshotReferences.Add(referenceViewModel);
                                                            break;
                                                        default:
                                                            throw new SwitchCaseNotHandledException($"Switch case not handled for {selectedTarget.GetType()} in {nameof(RequestReferencePickerImpl)}");
                                                    }
                                                }
                                            }
                                        })
                                    .AddTo(referencePickerDisposables);

            // The dialog is opened before being returned, so callers receive an already open
            // picker.
            referencePickerViewModel.IsOpen = true;

            return referencePickerViewModel;
        }

        /// <summary>
        /// Removes by matching Target.Uid within the list chosen by the target's runtime type. If
        /// nothing matches, FirstOrDefault yields null, and the ImmutableList Remove call returns
        /// the list unchanged.
        /// </summary>
        private void RemoveReference(IReferenceTarget referenceTarget)
        {
            switch (referenceTarget)
            {
                case Photo photo:
                    PhotoReferences = PhotoReferences.Remove(
                        PhotoReferences.FirstOrDefault(reference => reference.Target.Uid == referenceTarget.Uid));
                    break;
                case Document document:
                    DocumentReferences = DocumentReferences.Remove(
                        DocumentReferences.FirstOrDefault(reference => reference.Target.Uid == referenceTarget.Uid));
                    break;
                case Snapshot snapshot:
                    SnapshotReferences = SnapshotReferences.Remove(
                        SnapshotReferences.FirstOrDefault(reference => reference.Target.Uid == referenceTarget.Uid));
                    break;
                default:
                    throw new SwitchCaseNotHandledException($"Switch case not handled for {referenceTarget.GetType()} in {nameof(RemoveReference)}");
            }
        }

        /// <summary>
        /// The three interface members forward directly to the injected container, so they require
        /// it to be non-null.
        /// </summary>
        Task<string> IOnDemandImageDeployerContainer.Prioritize(object item, Action<bool> isDeploying, bool useThumbnail, bool addToQueue) =>
            referenceOnDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        Task IOnDemandImageDeployerContainer.Deprioritize(object item, bool useThumbnail) =>
            referenceOnDemandImageDeployerContainer.Deprioritize(item, useThumbnail);

        IResource IOnDemandImageDeployerContainer.ItemResource(object item, bool thumbnail) => referenceOnDemandImageDeployerContainer.ItemResource(item, thumbnail);
    }
}
