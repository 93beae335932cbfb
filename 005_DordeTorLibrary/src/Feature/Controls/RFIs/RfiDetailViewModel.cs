/*
 * Backs a detail drawer that shows, creates and edits one RFI of a project, and auto-saves each
 * edited field into the project's data model. The constructor builds the lookup lists and a
 * trigger that creates the RFI on the first meaningful input in Create mode. It then calls SetRfi,
 * which either clears the fields or copies them from an existing RFI, and then rebinds the saving
 * subscriptions. Each save runs inside a project.Edit transaction and fires an application event.
 * References chosen in the picker dialog are added to References, and that collection's change
 * notifications persist the added and removed references.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using PEG.Extensions;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Collaboration.FieldReports.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Toasts;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;
using ObservableExtensions = DordeTor.Utils.Extensions.ObservableExtensions;
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Controls.RFIs
{
    using Resources = DordeTor.Localization.Resources;
    public class RfiDetailViewModel : DetailDrawerViewModelBase
    {
        /// <summary>
        /// These limits are passed to AutoSaveUtils.SaveString as the maximum lengths for the
        /// title, question and answer text.
        /// </summary>
        public const int TitleMaxLength = 200;
        public const int QuestionMaxLength = 10000;
        public const int AnswerMaxLength = 10000;

        /// <summary>
        /// Holds the save bindings made by BindSavingFields for the current RFI. SetRfi disposes it
        /// and replaces it each time, so the old bindings cannot write into the newly shown RFI.
        /// </summary>
        private IDisposable savingSubscriptionDisposables;
        /// <summary>
        /// Holds the open picker dialog and its command subscriptions. It is replaced whenever the
        /// picker is requested and is disposed together with the view model.
        /// </summary>
        private CompositeDisposable referencePickerDisposables;

        /// <summary>
        /// When not null, this link is retargeted to the RFI that CreateRfi makes, and
        /// hyperlinkTargetUpdated is then raised.
        /// </summary>
        private readonly Link setAsLinkTargetAfterCreate;
        private readonly Project project;
        private readonly Action afterRfiCreated;
        private readonly IToastManager toastManager;
        private readonly IRfiDetailSaveTriggers saveTriggers;
        private readonly ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer;
        private readonly ApplicationArea area;
        /// <summary>
        /// SetupOpenRfiReferenceCommand calls this with all reference targets, the selected target,
        /// the area, true, true and null.
        /// </summary>
        private readonly Func<IReferenceTarget[], IReferenceTarget, ApplicationArea, bool, bool, string, System.Threading.Tasks.Task> openReferences;
        private readonly IApplication application;
        private readonly Constructor<ReferencePickerDialogViewModel> referencePickerDialogFactory;
        private readonly EventHandler hyperlinkTargetUpdated;
        
        [Reactive] public Rfi Rfi { get; set; }
        [Reactive] public bool IsLocked { get; set; }
        [Reactive] public bool TabHeadersEnabled { get; set; }
        [Reactive] public string Answer { get; set; }
        [Reactive] public string Question { get; set; }
        [Reactive] public RfiStatus Status { get; set; }
        [Reactive] public string RfiTitle { get; set; }
        [Reactive] public DateTime? DueDate { get; set; }
        [Reactive] public DateTime? SentDate { get; set; }
        [Reactive] public ReferenceViewModel SelectedReference { get; set; }
        /// <summary>
        /// Holds Create while no RFI exists yet. SetRfi with an RFI, or CreateRfi, switches it to
        /// Edit.
        /// </summary>
        [Reactive] public DetailDrawerMode Mode { get; private set; }

        [ObservableAsProperty] 
        public string DrawerToolTip { get; }

        /// <summary>
        /// This is the "History" tab. These are read-only records about this RFI.
        /// </summary>
        [ObservableAsProperty]
        public System.Collections.Generic.IEnumerable<RfiJournalItemViewModel> RfiJournalItems { get; }

        public ObservableCollectionEx<ReferenceViewModel> References { get; }
        public bool CanLockRfis { get; }
        public string CanLockTooltip { get; }

        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> OpenRfiReference { get; }
        public ObservableCollectionEx<User> Assignees { get; }
        public ChildObjectList<RfiStatus> StatusList { get; }
        public DerivedCollection<User> UserList { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> RequestReferencePicker { get; }

        /// <summary>
        /// This is the value written to the model. BindSavingFields runs the same conversion on
        /// both sides when it compares a new date with the stored one.
        /// </summary>
        public DateTime? DueDateNoonUtc => DateTimeExtensions.GetBestDateTimeForRfiDate(DueDate);
        public DateTime? SentDateNoonUtc => DateTimeExtensions.GetBestDateTimeForRfiDate(SentDate);

        public RfiDetailViewModel(Rfi rfi, Project project, Action afterRfiCreated,
                                  Link setAsLinkTargetAfterCreate, IToastManager toastManager, IRfiDetailSaveTriggers saveTriggers,
                                  ReferenceOnDemandImageDeployerContainer referenceOnDemandImageDeployerContainer, 
                                  ApplicationArea area,
                                  Func<IReferenceTarget[], IReferenceTarget, ApplicationArea, bool, bool, string, System.Threading.Tasks.Task> openReferences,
                                  EventHandler hyperlinkTargetUpdated,
                                  IApplication application = null,
                                  Constructor<ReferencePickerDialogViewModel> referencePickerDialogFactory = null):base()
        {
            // Falls back to the RFI's own project. The parameter itself is reassigned, so
            // StatusList, UserList and CanLockRfis below all use the resolved project.
            project = project ?? rfi?.Project;
            this.project = project;
            this.afterRfiCreated = afterRfiCreated;
            this.setAsLinkTargetAfterCreate = setAsLinkTargetAfterCreate;
            this.toastManager = toastManager;
            this.saveTriggers = saveTriggers;
            this.referenceOnDemandImageDeployerContainer = referenceOnDemandImageDeployerContainer;
            this.area = area;
            this.openReferences = openReferences;
            this.application = application;
            this.referencePickerDialogFactory = referencePickerDialogFactory;
            this.hyperlinkTargetUpdated = hyperlinkTargetUpdated;

            RequestReferencePicker = ReactiveCommandEx.Create();

            StatusList = project.RfiStatuses;
            // Projects the active project users to User, sorts them by full name and delivers
            // changes on the main thread. disposeItems is false, so the projection does not
            // dispose the User objects it exposes.
            UserList = project.ActiveUsers.DeriveProjection(x => x.User, disposeItems: false)
                .ChainOrder(x => x.FullName)
                .ChainSchedule(RxApp.MainThreadScheduler)
                .AddTo(disposables);
            Assignees = new ObservableCollectionEx<User>();
            References = new ObservableCollectionEx<ReferenceViewModel>(new List<ReferenceViewModel>());

            // Lazy creation: in Create mode, the RFI is created by locking it, by assigning a
            // non-empty Assignees collection, by picking a status other than the first default
            // one, by any date change, or by any change to the assignee or reference collections.
            // Text fields are not listed here; they create the RFI through GetOrCreateRfi when
            // saved. CreateRfi returns early once Rfi is set, and Mode becomes Edit, so later
            // events stop here.
            this.WhenChanged(x => x.IsLocked).Where(isLocked => isLocked).ToUnit()
                .Merge(this.WhenChanged(x => x.Assignees).Where(assignees => assignees.Count > 0).ToUnit())
                .Merge(this.WhenChanged(x => x.Status).Where(status => status != null && status != StatusList.FirstOrDefault()).ToUnit())
                .Merge(this.WhenChanged(x => x.DueDate).ToUnit())
                .Merge(this.WhenChanged(x => x.SentDate).ToUnit())
                .Merge(Assignees.CollectionChangedObservable.ToUnit())
                .Merge(References.CollectionChangedObservable.ToUnit())
                .Where(_ => Mode == DetailDrawerMode.Create)
                .Subscribe(_ => CreateRfi())
                .AddTo(disposables);

            // Runs after the collections and the create trigger exist, because it fills those
            // collections and binds the saving subscriptions.
            SetRfi(rfi);

            // Switch drops the previous RFI's History subscriptions whenever Rfi changes. A
            // replaced History property or a change inside it rebuilds the list, ordered by
            // highest Sequence first.
            this.WhenAnyValueNotNull(x => x.Rfi)
                .Select(newRfi =>
                    Observable.Merge(newRfi.WhenAnyValue(x => x.History).ToUnit(),
                            newRfi.History.Changed()))
                .Switch()
                .Select(_ => Rfi?.History
                    .Select(x => new RfiJournalItemViewModel(x))
                    .OrderByDescending(x => x.Sequence))
                .ToPropertyEx(this, x => x.RfiJournalItems, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);
            OpenRfiReference = SetupOpenRfiReferenceCommand();

            // The tooltip is only shown while the RFI is locked, and is null otherwise.
            this.WhenAnyValue(x => x.IsLocked)
                .Select(isLocked => isLocked ? Resources.RfiLocked : null as string)
                .ToPropertyEx(this, x => x.DrawerToolTip, scheduler: RxApp.MainThreadScheduler)
                .AddTo(disposables);

            // The lock permission is read once, at construction.
            CanLockRfis = project.IsActionAllowed(PermissionType.RfisLock);
            CanLockTooltip = CanLockRfis ? null : Resources.LockingMessageTooltip;
            
            // The footer is filled only once the RFI has a creator uid and a non-default creation
            // date, so a freshly built RFI does not show an empty creation line.
            this.WhenAnyValue(x => x.Rfi.CreatedBy, x => x.Rfi.CreatedDate)
                .Where(_ => Rfi.CreatedByUid.NullIfEmpty() != null && Rfi.CreatedDate != default)
                .Select(_ => Rfi.CreatedDate.ToCreationDateFormat(Rfi.CreatedBy?.FullName))
                .BindTo(this, x => x.Footer)
                .AddTo(disposables);
            
            // Disposal reads the field at dispose time, because each picker request replaces that
            // instance.
            disposables.Add(() =>
            {
                referencePickerDisposables?.Dispose();
            });
        }

        /// <summary>
        /// Sets the currently selected RFI, or makes this view model a "New RFI" view model if null is provided (i.e. we are creating an RFI).
        /// </summary>
        public void SetRfi(Rfi rfi)
        {
            // Disposing the old bindings first means the field copies below are not saved back,
            // either into the previous RFI or into the new one.
            savingSubscriptionDisposables?.Dispose();
            
            if (rfi == null)
            {
                // The fields are cleared while Mode still holds its previous value. The create
                // trigger only acts once Mode is Create.
                ResetFields();
                Mode = DetailDrawerMode.Create;
                Title = Resources.RfiNew;
                TabHeadersEnabled = false;    
            }
            else
            {
                Mode = DetailDrawerMode.Edit;
                Title = $"{Resources.Rfi} #{rfi.Number}";
                TabHeadersEnabled = true;
                
                SetFieldsFromRfi(rfi);
            }

            // The bindings are made after the fields are filled, so only later edits are saved.
            // They are also added to disposables, so they end with the view model.
            this.savingSubscriptionDisposables = BindSavingFields(project, saveTriggers)
                .AddTo(disposables);
        }

        private void SetFieldsFromRfi(Rfi rfi)
        {
            // Rfi is set first because filling References below reads Rfi.References.
            Rfi = rfi;
            IsLocked = rfi.IsLocked;
            Question = rfi.Question;
            Answer = rfi.Answer;
            // The stored dates are converted with ToLocalTime for editing. Saving converts them
            // back through DueDateNoonUtc and SentDateNoonUtc.
            DueDate = rfi.DueDate?.ToLocalTime();
            RfiTitle = rfi.Title;
            SentDate = rfi.SentDate?.ToLocalTime();
            // An RFI without a status shows the project's first status.
            Status = rfi.Status ?? StatusList.FirstOrDefault();

            References.ClearIfNotEmpty();
            // References are shown with the newest CreatedDate first.
            References.AddRange(Rfi.References.OrderByDescending(x => x.CreatedDate).Select(x => ToReferenceViewModel(x.Target)));

            // Replaces the whole assignee list. A null AssignedTo gives an empty list.
            Assignees.Set(Rfi.AssignedTo.EmptyIfNull());
        }

        private void ResetFields()
        {
            // The first project status counts as the default. Neither the create trigger nor, in
            // Create mode, the status save treats it as a change.
            Status = StatusList.FirstOrDefault();
            Rfi = null;
            IsLocked = false;
            RfiTitle = null;
            Question = null;
            Answer = null;
            DueDate = null;
            SentDate = null;
            References.ClearIfNotEmpty();
            Assignees.ClearIfNotEmpty();
        }

        /// <summary>
        /// Returns a list of disposables related to bindings for RFI fields and their savings subscriptions.
        /// </summary>
        private IDisposable BindSavingFields(Project project, IRfiDetailSaveTriggers saveTriggers)
        {
            var dispose = new CompositeDisposable();

            // The text fields use GetOrCreateRfi, so in Create mode the first saved text creates
            // the RFI. Each field saves on the matching lost-focus trigger from saveTriggers.
            AutoSaveUtils.SaveString(project, this, GetOrCreateRfi, x => x.RfiTitle, saveTriggers.TitleLostFocus,
                x => x.Title, TitleMaxLength, dispose);
            AutoSaveUtils.SaveString(project, this, GetOrCreateRfi, x => x.Answer, saveTriggers.AnswerLostFocus, x => x.Answer,
                AnswerMaxLength, dispose);
            AutoSaveUtils.SaveString(project, this, GetOrCreateRfi, x => x.Question, saveTriggers.QuestionLostFocus, 
                x => x.Question, QuestionMaxLength, dispose);

            // Saves only when the converted new date differs from the converted stored date. For
            // example, re-picking the date that is already stored causes no edit. EntityEdited
            // fires inside the same transaction.
            this.WhenChanged(x => x.DueDate).Where(newDueDate => 
                    newDueDate.GetBestDateTimeForRfiDate() != Rfi?.DueDate.GetBestDateTimeForRfiDate())
                .Subscribe(_ =>
                {
                    project.Edit(tx =>
                    {
                        tx.Set(Rfi, x => x.DueDate, DueDateNoonUtc);
                        application.Events.EntityEdited.Fire(Rfi, area, tx);
                    });
                }).AddTo(dispose);
            this.WhenChanged(x => x.SentDate)
                .Where(sentDate => sentDate.GetBestDateTimeForRfiDate() != Rfi?.SentDate.GetBestDateTimeForRfiDate())
                .Subscribe(_ =>
                {
                    project.Edit(tx =>
                    {
                        tx.Set(Rfi, x => x.SentDate, SentDateNoonUtc);
                        application.Events.EntityEdited.Fire(Rfi, area, tx);
                    });
                }).AddTo(dispose);

            // In Edit mode any non-null status is saved. In Create mode the first default status
            // is skipped, which mirrors the create trigger.
            this.WhenChanged(x => x.Status)
                .Where(status => status != null && (Mode != DetailDrawerMode.Create || status != StatusList.FirstOrDefault()))
                .Subscribe(status =>
                {
                    project.Edit(tx =>
                    {
                        tx.Set(Rfi, x => x.Status, status);
                        application.Events.EntityEdited.Fire(Rfi, area, tx);
                    });
                })
                .AddTo(dispose);
            
            this.WhenChanged(x => x.IsLocked)
                .Subscribe(SaveLockChange)
                .AddTo(dispose);

            this.References.CollectionChangedObservable
                .Subscribe(SaveReferenceChanges)
                .AddTo(dispose);

            this.Assignees.CollectionChangedObservable
                .Subscribe(SaveAssignees)
                .AddTo(dispose);

            return dispose;
        }

        private Rfi GetOrCreateRfi()
        {
            if (Rfi == null)
            {
                CreateRfi();
            }

            return Rfi;
        }

        private void SaveLockChange(bool isLocked)
        {
            // Without lock permission the user gets a toast and IsLocked is set back to the stored
            // value, so the checkbox shows the real state.
            if (CanLockRfis)
            {
                Logger.LogInfo($"{(isLocked ? "Locking" : "Unlocking")} RFI {Rfi}");
                project.Edit(tx =>
                {
                    tx.Set(Rfi, x => x.IsLocked, isLocked);
                    application.Events.EntityEdited.Fire(Rfi, area, tx);
                });
            }
            else
            {
                toastManager.ShowToast(Resources.PreventRfiLockingMessage);
                IsLocked = Rfi.IsLocked; // Reset the RFI's locked property regardless of what the user attempted to do.
            }
        }
       
        private void SaveAssignees(System.Collections.Specialized.NotifyCollectionChangedEventArgs changeEvent)
        {
            // Duplicate users collapse to one uid. The event is chosen by comparing counts: for
            // example, 3 stored and 2 now fires RfiAssigneeRemoved, while 2 stored and 2 now (a
            // swap) fires RfiAssigneeSaved. The new uid list is then written.
            var userUids = Assignees.Select(x => x.Uid).Distinct().ToImmutableList();

            if (userUids.Count < Rfi.AssignedToUids.Count)
            {
                application.Events.RfiAssigneeRemoved.Fire(Rfi.Uid);
            }
            else
            {
                application.Events.RfiAssigneeSaved.Fire(Rfi.Uid);
            }

            project.Edit(tx => { tx.Set(Rfi, x => x.AssignedToUids, userUids); });
        }

        private void SaveReferenceChanges(System.Collections.Specialized.NotifyCollectionChangedEventArgs changeEvent)
        {
            // Works only from the event's NewItems and OldItems, so an event without OldItems,
            // such as a Reset, deletes nothing. All additions share one transaction, and each
            // removal gets its own.
            var newReferences = changeEvent.NewItems?.Cast<ReferenceViewModel>().Select(x => x.Target);
            // Every stored reference whose target uid matches a removed view model is deleted.
            // ToList takes the snapshot before the edits below change Rfi.References.
            var deletedReferences =
                changeEvent.OldItems?.Cast<ReferenceViewModel>().SelectMany(x =>
                    Rfi.References.Where(y => y.TargetUid == x.Target.ReferenceTargetUid)).ToList();

            if (newReferences?.Any() == true)
            {
                project.Edit(tx =>
                {
                    foreach (var referenceTarget in newReferences)
                    {
                        // Each added target gets a new RfiReference with a new uid, the target's
                        // uid and type, the current time and the logged-in user's email, and is
                        // attached to the RFI.
                        var reference = tx.Create<RfiReference>(project);
                        tx.Set(reference, x => x.Uid, Guid.NewGuid().ToString());
                        tx.Set(reference, x => x.TargetUid, referenceTarget.ReferenceTargetUid);
                        tx.Set(reference, x => x.Type, referenceTarget.ReferenceType);
                        tx.Set(reference, x => x.CreatedDate, DateTime.Now);
                        tx.Set(reference, x => x.CreatedByEmail, project.DataModel.LoggedInUser.Email);
                        tx.Set(reference, x => x.Target, referenceTarget);
                        tx.Add(Rfi, x => x.References, reference);
                        application.Events.EntityReferencedByRfi.Fire(reference, ApplicationArea.RfiLog);
                    }
                });
            }

            if (deletedReferences?.Any() == true)
            {
                foreach (var deletedReference in deletedReferences)
                {
                    project.Edit(tx =>
                    {
                        tx.Remove(Rfi, x => x.References, deletedReference);
                        tx.Delete(deletedReference);
                        application.Events.EntityDeReferencedByRfi.Fire(deletedReference.Target, ApplicationArea.RfiLog);
                    });
                }
            }
        }

        /// <summary>
        /// Returns early if an RFI already exists, so every create trigger can call it freely. The
        /// new RFI takes the current Status, UTC timestamps and the logged-in user as creator, and
        /// Rfi is assigned inside the transaction. Afterwards it runs the callback, fires
        /// EntityCreated, optionally retargets the link in a second transaction, and switches to
        /// Edit mode.
        /// </summary>
        private void CreateRfi()
        {
            if (Rfi != null)
            {
                return;
            }

            project.Edit(tx =>
            {
                var newRfi = tx.Create<Rfi>(project);
                tx.Set(newRfi, x => x.Uid, Guid.NewGuid().ToString());
                tx.Set(newRfi, x => x.CreatedDate, DateTime.UtcNow);
                tx.Set(newRfi, x => x.CreatedByUid, project.DataModel.Users.GetLoggedInUser().Uid);
                tx.Set(newRfi, x => x.UpdatedDate, DateTime.UtcNow);
                tx.Set(newRfi, x => x.Status, Status);
                tx.Add(project, x => x.Rfis, newRfi);
                this.Rfi = newRfi;
            });
    
            afterRfiCreated?.Invoke();
            application.Events.EntityCreated.Fire(Rfi, area);

            if (setAsLinkTargetAfterCreate != null)
            {
                project.Edit(tx =>
                {
                    setAsLinkTargetAfterCreate.SetTarget(tx, Rfi);
                    application.Events.EntityEdited.Fire(setAsLinkTargetAfterCreate, area, tx);
                });

                // Raised with a null sender and null arguments.
                hyperlinkTargetUpdated?.Invoke(null, null);
            }

            Logger.LogInfo($"Created RFI {Rfi}");
            // Leaving Create mode stops the constructor's create trigger from reacting to further
            // edits.
            Mode = DetailDrawerMode.Edit;
            TabHeadersEnabled = true;
        }

        /// <summary>
        /// The remove command is enabled only while the RFI is unlocked, and it captures this
        /// target for RemoveReference.
        /// </summary>
        private ReferenceViewModel ToReferenceViewModel(IReferenceTarget reference)
        {
            return ReferenceViewModel.FromLegacyReference(reference,
                removeReference: ReactiveCommandEx.Create(
                    this.WhenAnyValue(x => x.IsLocked).Select(x => !x),
                    () => RemoveReference(reference)));
        }

        private void RemoveReference(IReferenceTarget toRemove)
        {
            if (toRemove == null)
            {
                return;
            }

            Logger.LogInfo($"Removing RFI reference {toRemove} from {Rfi}");
            // Removes the first view model with the same target uid. The resulting collection
            // change makes SaveReferenceChanges delete the stored reference.
            References.Remove(References.FirstOrDefault(x => x.Target.ReferenceTargetUid == toRemove.ReferenceTargetUid));
        }

        /// <summary>
        /// Replaces any earlier picker and its subscriptions, then passes it the current reference
        /// uids through a live projection of References. On confirm, each selected target is added
        /// to References, which persists it through SaveReferenceChanges. One RfiReferenceDone
        /// event is fired per reference type: for example, two photos and one sheet give two
        /// events, with counts 2 and 1. Cancel fires RfiReferenceCancel. The dialog is opened
        /// before it is returned.
        /// </summary>
        public ReferencePickerDialogViewModel RequestReferencePickerImpl()
        {
            referencePickerDisposables?.Dispose();
            referencePickerDisposables = new CompositeDisposable();

            var existingReferences = References.DeriveProjection(
                x => x.Target.ReferenceTargetUid)
                .ChainFilter(x => true);

            var referencePickerViewModel =
                referencePickerDialogFactory.Invoke(_ =>
                    new ReferencePickerDialogViewModel(project, 
                        referenceOnDemandImageDeployerContainer, 
                        existingReferences, Rfi, ApplicationArea.RfiLog,
                        showPhotosTab: true, showTasksTab: true, showSheetsTab: true, showFormsTab: false, showAttachmentTab: true));
            referencePickerDisposables.Add(referencePickerViewModel);
            referencePickerViewModel.PrimaryCommand.Subscribe(() =>
            {
                var selectedItems = referencePickerViewModel.SelectedItems;

                // A null or empty selection adds nothing and shows a toast instead.
                if (selectedItems == null || selectedItems.Count == default)
                {
                    toastManager.ShowToast(Localization.Resources.ReferenceCouldntBeAdded);
                    return;
                }

                foreach (var referenceTarget in selectedItems)
                {
                    Logger.LogInfo($"Adding reference {referenceTarget} to {Rfi}");
                    References.Add(ToReferenceViewModel(referenceTarget));
                    application.Events.EntityReferencedByRfi.Fire(referenceTarget, ApplicationArea.RfiLog);
                }
                
                selectedItems.GroupBy(x => x.ReferenceType).ForEach(referenceTypeGroup => 
                    application.Events.RfiReferenceDone.Fire(new ReferenceEventArgs(ReferenceContainerType.Rfi, 
                    Rfi.Uid, referenceTypeGroup.Key, referenceTypeGroup.Count())));
            }).AddTo(referencePickerDisposables);
            referencePickerViewModel.SecondaryCommand.Subscribe(_ => 
                application.Events.RfiReferenceCancel.Fire(new ReferenceEventArgs(Rfi,
                    ReferenceType.None))).AddTo(referencePickerDisposables);

            referencePickerViewModel.IsOpen = true;

            return referencePickerViewModel;
        }

        /// <summary>
        /// Without a selected target the command does nothing. Otherwise it fires
        /// RfiReferenceViewed and opens the selected target together with all current targets.
        /// </summary>
        private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> SetupOpenRfiReferenceCommand()
        {
            return ReactiveCommandEx.Create(() =>
            {
                if (SelectedReference?.Target == null)
                {
                    return;
                }

                var target = SelectedReference.Target;
                application.Events.RfiReferenceViewed.Fire(new ReferenceEventArgs(Rfi, target.ReferenceType));
                openReferences(References.Select(x => x.Target).ToArray(), target, area, true, true, null);
            });
        }
    }
}
