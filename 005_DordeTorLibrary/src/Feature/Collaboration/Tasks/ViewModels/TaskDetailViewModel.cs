/*
 * Backs the detail drawer for one task (a Punch): it either starts from a new, unsaved Punch or
 * wraps an existing one, mirrors the task's fields into reactive properties, and writes user edits
 * back through project transactions. The constructor builds the derived pick lists (stamp
 * definitions, statuses, task lists, assignees, watchers, rooms, types, sheets and root causes)
 * and registers OnDataModelUpdated as a state watcher on the task and its active stamp.
 * OnDataModelUpdated copies model values into the properties and then re-creates the
 * ListenForUserChanges subscriptions, many of them debounced, which run the Save*Impl methods.
 * Each save re-checks permissions and restores the property from the model when the edit is
 * denied. Otherwise EditProperties edits inside project.Edit, or in Create mode first creates the
 * Punch through CreateNewTask.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DordeTor.Foundation.Models;
using DordeTor.Library.Analytics;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Properties;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.ViewModels.Dialog;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    /// <summary>
    /// Implements IOnDemandImageDeployerContainer by forwarding every call to the injected
    /// AssignableOnDemandImageDeployerContainer. Other state is driven by the Punch in Task and by
    /// the project passed to the constructor.
    /// </summary>
    public class TaskDetailViewModel : DetailDrawerViewModelBase, IOnDemandImageDeployerContainer
    {
        /// <summary>
        /// The task being shown. CreateNewTask replaces it with the Punch created inside its
        /// transaction, so code must read Task each time rather than keep a copy.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedMember.Global", Justification = "Weirdness with ReactiveUI getters")]
        [Reactive]
        public Punch Task { get; private set; }

        [Reactive] public bool IsCommentAllowed { get; private set; }

        [Reactive] public bool IsCloseAllowed { get; private set; }

        [Reactive] public bool IsEditStatusAllowed { get; private set; }

        [Reactive] public bool IsEditSheetAssociationAllowed { get; private set; }

        /// <summary>
        /// Set to true by OnDataModelUpdated when a stamp-based task's active stamp has no sheet.
        /// It is never set back to false here.
        /// </summary>
        [Reactive] public bool ShowMissingStampInformation { get; set; }

        /// <summary>
        /// Selected stamp definition. Saving writes its Abbreviation into Task.Category, and
        /// loading picks the first list entry whose Abbreviation equals Task.Category.
        /// </summary>
        [Reactive] public StampDefinitionViewModel StampDefinition { get; set; }

        [Reactive] public string TaskTitle { get; set; }

        [Reactive] public string Description { get; set; }

        /// <summary>
        /// Always one of the StatusList instances. Loading and reverting use Single, so the task's
        /// status must match exactly one entry.
        /// </summary>
        [Reactive] public TaskStatus Status { get; set; }

        /// <summary>
        /// Replaced on every change of List (see the pipeline in the constructor), so bindings must
        /// follow the property rather than keep the collection.
        /// </summary>
        [Reactive] public DerivedCollection<ITaskList> TaskLists { get; private set; }

        /// <summary>
        /// Can hold project.CreateNewTaskList. In that case ListenForUserChanges opens the
        /// create-list dialog instead of saving the selection.
        /// </summary>
        [Reactive] public ITaskList List { get; set; }

        [Reactive] public RoomViewModel SelectedRoom { get; set; }

        /// <summary>
        /// Free text for a room. AddPotentialRoomIfNew passes it to SaveRoomImpl.
        /// </summary>
        [Reactive] public string PotentialRoom { get; set; }

        [Reactive] public DateTime? StartDate { get; set; }

        [Reactive] public DateTime? DueDate { get; set; }

        [SuppressMessage("ReSharper", "UnusedMember.Global", Justification = "Counter-example to failing implicit tests")]
        [SuppressMessage("ReSharper", "AccessToDisposedClosure", Justification = "Counter-example to failing implicit tests")]
        [ObservableAsProperty]
        public bool UnderAssigneeLimit { get; }

        [Reactive] public TaskTypeDefinition Type { get; set; }

        [Reactive] public HistorySetViewModel SelectedSheet { get; set; }

        /// <summary>
        /// Text shown for the sheet association. Depending on the task it holds the stamp's sheet
        /// name, StampNotVisible, an empty string or None.
        /// </summary>
        [Reactive] public string PotentialSheet { get; set; }

        /// <summary>
        /// Starts at a count of 0 and then follows the Photos.Items count through the subscription
        /// in the constructor.
        /// </summary>
        [Reactive] public string PhotoCountLabel { get; private set; }

        /// <summary>
        /// Create until CreateNewTask switches it to Edit. EditProperties and the Title and Footer
        /// logic branch on it.
        /// </summary>
        [Reactive] public DetailDrawerMode DrawerMode { get; private set; }

        /// <summary>
        /// Null for a new task until CreateNewTask builds it. An existing task gets it in the
        /// constructor.
        /// </summary>
        [Reactive] public PhotosViewModel<Punch, PunchPhoto> Photos { get; private set; }

        /// <summary>
        /// Tracks Task.ActiveStamp. It is updated whenever Task.Stamps changes, and it is null when
        /// the task has no active stamp.
        /// </summary>
        [Reactive] public Stamp StampAnnotation { get; private set; }

        [Reactive] public RootCauseViewModel SelectedRootCause { get; set; }

        /// <summary>
        /// Rebuilt and swapped by SetRootCauseItemsSource, which disposes the previous collection
        /// first.
        /// </summary>
        [Reactive] public SchedulerCollection<RootCauseViewModel> RootCauses { get; private set; }


        /// <summary>
        /// Raised after SaveListImpl stores a list, with the list's name or the Unlisted text when
        /// List is null.
        /// </summary>
        public event Action<string> ListChanged;
        /// <summary>
        /// Raised once, from CreateNewTask, with the Punch created in the transaction.
        /// </summary>
        public event Action<Punch> NewTaskCreated;
        /// <summary>
        /// Carries the task, the Uid of the chosen sheet's current version and a callback. The
        /// callback's SaveAction creates the stamp in a project edit only when placed is true.
        /// </summary>
        public event Action<Punch, string, PlaceStampCallback> SheetSelectedForStamp;

        private IFeedbackSurveyManager surveyManager;
        private readonly bool presentingInModal;
        private readonly TaskCreationSourceEventArgs creationSourceEventArgs;
        private ISettings settings;

        /// <summary>
        /// Makes SaveWatchersImpl count the watcher modification and consider the survey at most
        /// once per view model instance.
        /// </summary>
        private bool hasModifiedWatchers;

        /// <summary>
        /// True only while ResetSelectedAssignees repopulates Assignees. The Changed pipeline reads
        /// it at change time, so reverted changes skip confirmation and saving.
        /// </summary>
        private bool isRevertingAssignees;

        private bool isRevertingWatchers;

        /// <summary>
        /// Read when the view model is disposed: if no task was created, TaskCreationCanceled is
        /// fired.
        /// </summary>
        private bool taskCreated;

        /// <summary>
        /// Holds the ordering behind the current TaskLists. It is disposed before each rebuild and
        /// again at disposal.
        /// </summary>
        private IDisposable allTaskListsSubscription;

        /// <summary>
        /// Holds the ListenForUserChanges subscriptions. OnDataModelUpdated disposes it before
        /// writing model values into the properties and creates it again afterwards.
        /// </summary>
        private IDisposable saveUserUpdatesSubscription;

        /// <summary>
        /// Created only when the task starts with an inactive root cause. SetRootCauseItemsSource
        /// disposes it once the root cause is null or active.
        /// </summary>
        private IDisposable inactiveRootCauseSubscription;

        private readonly Project project;

        public bool IsAddPhotoAllowed { get; }
        /// <summary>
        /// Computed once in the constructor from RoomList. BuildBimRoomList passes a constant false
        /// into every nearby test and project rooms are built with isNearBy false, so with this
        /// code every entry counts as not nearby.
        /// </summary>
        public int NearbyLocationCount { get; }

        /// <summary>
        /// Built once in the constructor from the stamp present at that time. Later stamp changes
        /// do not rebuild it.
        /// </summary>
        public IList<RoomViewModel> BimRoomList { get; }

        public DerivedCollection<StampDefinitionViewModel> StampDefinitionList { get; }

        /// <summary>
        /// Fixed four-entry list. The Closed entry is created with the IsCloseAllowed value read in
        /// the constructor.
        /// </summary>
        public ObservableCollection<TaskStatus> StatusList { get; }

        /// <summary>
        /// Active users and pending invitees, merged with user groups. The task's current assignees
        /// are prefixed, duplicates removed, and the result is ordered by DisplayString with a
        /// natural-sort comparer.
        /// </summary>
        public DerivedCollection<AssignableViewModel> AssigneesList { get; }

        public DerivedCollection<AssignableViewModel> WatchersList { get; }

        public DerivedCollection<TaskTypeDefinition> TypeList { get; }

        public DerivedCollection<RoomViewModel> RoomList { get; }

        public DerivedCollection<HistorySetViewModel> SheetList { get; }

        /// <summary>
        /// The user's current selection. OnDataModelUpdated fills it with instances taken from
        /// AssigneesList, and changes are saved by SaveAssigneesImpl after the typing debounce.
        /// </summary>
        public ObservableCollectionEx<AssignableViewModel> Assignees { get; }

        public ObservableCollectionEx<AssignableViewModel> Watchers { get; }

        public LayersViewModel Layers { get; }

        public ApplicationArea Area { get; }

        public ReactiveCommand<Unit, Unit> MasterCommand { get; }

        public DordeTorEvents Events { get; }

        /// <summary>
        /// Each command wraps one Save*Impl method. They are only invoked from the subscriptions
        /// built in ListenForUserChanges.
        /// </summary>
        private readonly ReactiveCommand<Unit, Unit> saveStampDefinition;
        private readonly ReactiveCommand<Unit, Unit> saveTitle;
        private readonly ReactiveCommand<Unit, Unit> saveRootCause;
        private readonly ReactiveCommand<Unit, Unit> saveDescription;
        private readonly ReactiveCommand<Unit, Unit> saveStatus;
        private readonly ReactiveCommand<Unit, Unit> saveList;
        private readonly ReactiveCommand<Unit, Unit> saveStartDate;
        private readonly ReactiveCommand<Unit, Unit> saveDueDate;
        private readonly ReactiveCommand<Unit, Unit> saveRoom;
        private readonly ReactiveCommand<Unit, Unit> saveType;
        private readonly ReactiveCommand<Unit, Unit> attemptSheetAssociation;
        private readonly ReactiveCommand<Unit, Unit> saveCostImpact;
        private readonly ReactiveCommand<Unit, Unit> saveScheduleImpact;
        /// <summary>
        /// Read once from the project feature flag, which also chooses how StampDefinitionList is
        /// built.
        /// </summary>
        public bool HideStampDescriptionFeatureEnabled { get; }

        private readonly AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer;
        private readonly ConfirmUnwatchDialog confirmUnwatch;
        private readonly ConfirmReassignDialog confirmReassign;
        private readonly MentionUserOnPersonalTaskDialog mentionAssignableOnPersonalTask;
        private readonly CreateTaskListDialog createTaskListDialog;
        private readonly RemoveTaskStampConfirmation removeStampDialog;
        private readonly Constructor<PhotosViewModel<Punch, PunchPhoto>> photosViewModelConstructor;

        /// <summary>
        /// While true, SelectedRootCause changes are ignored by the save pipeline. This lets a
        /// caller swap the items source without the resulting selection changes being saved.
        /// </summary>
        public bool ResettingRootCauseItemsSource { set; get; }

        /// <summary>
        /// Text is converted to a value with StringToDouble. Saving stores HasValue and Value in
        /// HasCostImpact and CostImpactDollars.
        /// </summary>
        public CheckboxTextViewModel<double?> CostImpact { get; }

        /// <summary>
        /// The value is entered in days and stored in milliseconds: DaysToMilliseconds converts the
        /// input and MillisecondsToDays converts back for display.
        /// </summary>
        public CheckboxTextViewModel<long?> ScheduleImpact { get; }

        /// <summary>
        /// A null task starts Create mode with a placeholder Punch. application must be non-null,
        /// because its Events are read right away. photosViewModelConstructor is called for
        /// existing tasks here and for new ones in CreateNewTask.
        /// </summary>
        public TaskDetailViewModel(Punch task, Project project, ApplicationArea area,
            ReactiveCommand<Unit, Unit> masterCommand, TaskLogFilterViewModel filterViewModel,
            IFeedbackSurveyManager surveyManager, bool presentingInModal,
            TaskCreationSourceEventArgs creationSourceEventArgs,
            IApplication application = null,
            ISettings settings = null,
            AssignableOnDemandImageDeployerContainer onDemandImageDeployerContainer = null,
            ConfirmReassignDialog confirmReassign = null,
            ConfirmUnwatchDialog confirmUnwatch = null,
            CreateLayer createLayer = null,
            MentionUserOnPersonalTaskDialog mentionAssignableOnPersonalTask = null,
            CreateTaskListDialog createTaskListDialog = null,
            CreateTaskLocationDialog createTaskLocationDialog = null,
            RemoveTaskStampConfirmation removeStampDialog = null,
            Constructor<PhotosViewModel<Punch, PunchPhoto>> photosViewModelConstructor = null)
        {
            CostImpact = new CheckboxTextViewModel<double?>(
                ValueConverters.StringToDouble);

            ScheduleImpact = new CheckboxTextViewModel<long?>(
                ValueConverters.DaysToMilliseconds,
                ValueConverters.MillisecondsToDays);

            // Save Commands.
            saveStampDefinition = ReactiveCommandEx.Create(SaveStampDefinitionImpl);
            saveTitle = ReactiveCommandEx.Create(SaveTaskTitleImpl);
            saveRootCause = ReactiveCommandEx.Create(SaveRootCauseImpl);
            saveDescription = ReactiveCommandEx.Create(SaveDescriptionImpl);
            saveStatus = ReactiveCommandEx.Create(SaveStatusImpl);
            saveList = ReactiveCommandEx.Create(SaveListImpl);
            // Start and due date saves are run through the main thread scheduler. Unlike other
            // fields, these are not debounced.
            saveStartDate = ReactiveCommandEx.Create(() =>
                RxApp.MainThreadScheduler.Invoke(SaveStartDateImpl));
            saveDueDate = ReactiveCommandEx.Create(() =>
                RxApp.MainThreadScheduler.Invoke(SaveDueDateImpl));
            // Called with no argument, so roomName is null and SaveRoomImpl uses SelectedRoom's
            // trimmed name.
            saveRoom = ReactiveCommandEx.Create(() => SaveRoomImpl());
            saveType = ReactiveCommandEx.Create(SaveTypeImpl);
            attemptSheetAssociation = ReactiveCommandEx.Create(AttemptSheetAssociationImpl);
            saveCostImpact = ReactiveCommandEx.Create(SaveCostImpactImpl);
            saveScheduleImpact = ReactiveCommandEx.Create(SaveScheduleImpactImpl);

            this.settings = settings;
            this.onDemandImageDeployerContainer = onDemandImageDeployerContainer;
            this.surveyManager = surveyManager;
            this.presentingInModal = presentingInModal;
            this.creationSourceEventArgs = creationSourceEventArgs;
            this.project = project;
            Events = application.Events;

            HideStampDescriptionFeatureEnabled = project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.HideIssueDetailsStampTitle);
            PhotoCountLabel = string.Format(Localization.Resources.PhotosAndVideosWithCount, 0);

            // Each time Photos or its Items collection is replaced, the label is set from the new
            // count. A further subscription then updates it on every change to that collection.
            this.WhenAnyValue(x => x.Photos.Items)
                .Subscribe(items =>
                {
                    PhotoCountLabel = string.Format(Localization.Resources.PhotosAndVideosWithCount, items.Count);
                    items.Changed()
                        .Select(x => items.Count)
                        .Subscribe(count => PhotoCountLabel = string.Format(Localization.Resources.PhotosAndVideosWithCount, count))
                        .AddTo(disposables);
                })
                .AddTo(disposables);

            // Activation Content.
            if (task == null)
            {
                // We are creating a new task.
                DrawerMode = DetailDrawerMode.Create;
                // Placeholder used only while in Create mode. CreateNewTask creates a separate
                // Punch in a transaction and copies only UserCreatedDate from this one. Its other
                // values come from the view model's properties.
                task = new Punch(project)
                {
                    Title = Localization.Resources.NewTask,
                    Status = PunchStatus.Open,
                    UserCreatedDate = DateTime.UtcNow,
                    TypeId = EnumMemberCache.ToEnumMemberString(TaskType.PlannedWork),
                    CreatedByEmail = project.LoggedInProjectUser.Email,
                };

                // Preselects a list only when the filter has exactly one selected list and it is
                // an IssueList. A null filter makes the null-conditional Count compare unequal to
                // 1.
                if (filterViewModel?.SelectedLists.Count == 1 &&
                    filterViewModel.SelectedLists.Single() is IssueList issueList)
                {
                    task.IssueList = issueList;
                }

                // Every start is paired with either a created task or, at disposal, a
                // TaskCreationCanceled event carrying the same creation source.
                Events.TaskCreationStarted.Fire(creationSourceEventArgs);
                disposables.Add(() =>
                {
                    if (!taskCreated)
                    {
                        Events.TaskCreationCanceled.Fire(creationSourceEventArgs);
                    }
                });
            }
            else
            {
                // Existing tasks get their photos view model immediately. New tasks get theirs
                // only after CreateNewTask.
                Photos = photosViewModelConstructor(_ => new PhotosViewModel<Punch, PunchPhoto>(
                    project,
                    task,
                    area,
                    x => x.Photos));
            }

            Task = task;
            StampAnnotation = Task.ActiveStamp;
            Area = area;
            MasterCommand = masterCommand;
            this.confirmReassign = confirmReassign;
            this.confirmUnwatch = confirmUnwatch;
            this.mentionAssignableOnPersonalTask = mentionAssignableOnPersonalTask;
            this.createTaskListDialog = createTaskListDialog;
            this.removeStampDialog = removeStampDialog;
            this.photosViewModelConstructor = photosViewModelConstructor;

            // The share button is offered only in the sheet view area.
            ShowShareButton = area == ApplicationArea.SheetView;
            // Permission flags are snapshots taken at construction. The save methods read them
            // again from Task before acting.
            IsCloseAllowed = Task.IsActionAllowed(PunchActions.Close);
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);
            IsEditStatusAllowed = Task.IsActionAllowed(PunchActions.ChangeStatus);
            IsCommentAllowed = Task.IsActionAllowed(PunchActions.Comment);
            IsEditSheetAssociationAllowed = Task.IsActionAllowed(PunchActions.ChangeSheetAssociation);
            IsAddPhotoAllowed = Task.IsActionAllowed(PunchActions.AddPhoto);

            // The closure reads Photos at disposal time, so the instance created later by
            // CreateNewTask is also disposed.
            disposables.Add(() => Photos?.Dispose());

            if (presentingInModal)
            {
                ShowHeader = false;
                HideFooter = true;
            }

            // Convert the project's punch definitions into stamp definition view model objects.
            var stampDefinitionValueChanges =
                this.WhenAnyValue(x => x.StampDefinition)
                    .ToUnit();

            // A deferred LINQ query that is evaluated again on each use. Definitions without an
            // abbreviation are left out, so they never count as duplicates.
            var definitionsByAbbreviation = project.PunchDefinitions
                .Where(x => x.Abbreviation != null)
                .GroupBy(x => x.Abbreviation);

            // With the flag on, the filter keeps a definition when its abbreviation differs from
            // the selected one or when it is the selection itself. For example, with two
            // definitions sharing abbreviation FL and one of them selected, the other FL entry is
            // hidden until the selection changes.
            if (project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.HideIssueDetailsStampTitle))
            {
                StampDefinitionList = project.PunchDefinitions
                                             .DeriveProjection(x =>
                                                 new StampDefinitionViewModel(x.Abbreviation, x.Name, x.Position))
                                             .ChainFilter(x =>
                                                x.Abbreviation != StampDefinition?.Abbreviation ||
                                                x == StampDefinition,
                                                null,
                                                stampDefinitionValueChanges)
                                             .ChainOrder(x => x.Position)
                                             .AddTo(disposables);

                // For each definition: if it shares the selected abbreviation and more than one
                // project definition uses that abbreviation, its DisplayName is blanked.
                // Otherwise, if it is not part of the selection and its DisplayName differs from
                // Name, Name is restored.
                stampDefinitionValueChanges.Subscribe(_ =>
                {
                    foreach(var definition in StampDefinitionList)
                    {
                        if (definition.Abbreviation != null &&
                            definitionsByAbbreviation
                                .FirstOrDefault(x => x.Key == definition.Abbreviation)
                                .Count() > 1 &&
                            StampDefinition?.Abbreviation == definition.Abbreviation)
                        {
                            // Set flag to sort stamp definition reactive collection after display name is changed
                            definition.DisplayName = "";
                        }
                        else if (StampDefinition?.Abbreviation != definition.Abbreviation &&
                                 definition.DisplayName != definition.Name)
                        {
                            definition.DisplayName = definition.Name;
                        }
                    }
                });
            }
            else
            {
                // Without the flag, every punch definition is listed, ordered by Position.
                StampDefinitionList = project.PunchDefinitions
                                             .DeriveProjection(x =>
                                                 new StampDefinitionViewModel(x.Abbreviation, x.Name, x.Position))
                                             .ChainOrder(x => x.Position)
                                             .AddTo(disposables);
            }

            // OnDataModelUpdated and SaveStatusImpl look statuses up here with Single, so exactly
            // one entry must match each task status.
            StatusList = new ObservableCollection<TaskStatus>
            {
                TaskStatus.CreateOpen(),
                TaskStatus.CreateInReview(),
                TaskStatus.CreatePending(),
                TaskStatus.CreateClosed(IsCloseAllowed)
            };

            // Publishing and layer controls exist only for a task that has a stamp when the drawer
            // opens. Without a stamp, delete depends on the task's edit permission instead.
            if (StampAnnotation != null)
            {
                // The callback re-reads the task's edit permission, updates IsEditable and returns
                // the same value to LayersViewModel.
                Layers = new LayersViewModel(StampAnnotation, Events, createLayer, area, () =>
                {
                    var isEditable = task.IsActionAllowed(PunchActions.Edit);
                    IsEditable = isEditable;
                    return isEditable;
                });

                // IsMaster follows the stamp's IsMasterAnnotation and is set on the main thread.
                // The tooltip below switches between the unpublish and publish texts.
                this.WhenAnyValue(x => x.StampAnnotation.IsMasterAnnotation)
                    .ObserveOn(RxApp.MainThreadScheduler)
                    .BindTo(this, x => x.IsMaster)
                    .AddTo(disposables);

                this.WhenAnyValue(x => x.StampAnnotation.IsMasterAnnotation)
                    .Select(x => x
                        ? Localization.Resources.UnpublishFromProject
                        : Localization.Resources.PublishToProject)
                    .BindTo(this, x => x.MasterToolTip)
                    .AddTo(disposables);

                // In the sheet view, the master button is shown when the stamp allows the opposite
                // of its current state: RemoveMaster when it is master, PushMaster otherwise.
                // Elsewhere it is hidden.
                if (area == ApplicationArea.SheetView)
                {
                    ShowMasterButton = IsMaster
                        ? StampAnnotation.IsActionAllowed(AnnotationActions.RemoveMaster)
                        : StampAnnotation.IsActionAllowed(AnnotationActions.PushMaster);
                }
                else
                {
                    ShowMasterButton = false;
                }
                // With a stamp, deletion follows the stamp's Delete permission rather than the
                // task's.
                ShowDeleteButton = StampAnnotation.IsActionAllowed(AnnotationActions.Delete);


            }
            else
            {
                ShowDeleteButton = Task.IsActionAllowed(PunchActions.Edit);
            }

            // Unlisted and custom task lists.
            ITaskList[] taskListPrefixes;
            // The create-new-list entry is only offered when the user may update task lists. It is
            // placed before the unlisted entry.
            if (project.IsActionAllowed(PermissionType.TaskListUpdate))
            {
                taskListPrefixes = new[]
                {
                    project.CreateNewTaskList,
                    project.TaskListUnlisted,
                };
            }
            else
            {
                // If the user doesn't have permission to update task lists, then they shouldn't be allowed to create task list
                taskListPrefixes = new[]
                {
                    project.TaskListUnlisted,
                };
            }

            // TaskLists is rebuilt each time List changes. The ordering of the previous rebuild is
            // disposed before RegisterTo keeps the new one.
            this.WhenAnyValue(x => x.List)
                .Do(_ => allTaskListsSubscription?.Dispose())
                .Select(list => project.IssueLists
                                       .DeriveOrder(new NaturalSortComparer<ITaskList>(x => x.Name,
                                            StringComparer.InvariantCultureIgnoreCase))
                                       .RegisterTo(out allTaskListsSubscription)
                                       .ChainPrefixes(taskListPrefixes))
                .BindTo(this, x => x.TaskLists)
                .AddTo(disposables);

            // Disposes the ordering from the last rebuild when the view model is torn down.
            disposables.Add(() => allTaskListsSubscription?.Dispose());

            // Assignees and Watchers.
            Assignees = new ObservableCollectionEx<AssignableViewModel>();
            Watchers = new ObservableCollectionEx<AssignableViewModel>();
            // Mirror of Task.Assignees. It is prefixed into AssigneesList, so current assignees
            // appear even when they are not among the active users or groups.
            var currentAssignees = new ObservableCollectionEx<AssignableViewModel>();

            Task.WhenAnyValue(x => x.Assignees)
                .Subscribe(newAssignees =>
                {
                    // On each change of Task.Assignees, the mirror is cleared and rebuilt between
                    // BeginUpdate and EndUpdate with new view models from project.GetAssignables.
                    var assignables = project.GetAssignables(Task.Assignees);
                    currentAssignees.BeginUpdate();
                    currentAssignees.Clear();
                    currentAssignees.AddRange(assignables.Select(x => new AssignableViewModel(x)));
                    currentAssignees.EndUpdate();
                })
                .AddTo(disposables);

            var currentWatchers = new ObservableCollectionEx<AssignableViewModel>();

            Task.WhenAnyValue(x => x.Watchers)
                .Subscribe(newWatchers =>
                {
                    var assignables = project.GetAssignables(Task.Watchers);
                    currentWatchers.BeginUpdate();
                    currentWatchers.Clear();
                    currentWatchers.AddRange(assignables.Select(x => new AssignableViewModel(x)));
                    currentWatchers.EndUpdate();
                })
                .AddTo(disposables);

            // A task holding an inactive root cause keeps rebuilding the items source whenever
            // Task.RootCause changes, so that root cause stays selectable. Otherwise the source is
            // built once here.
            if (Task.RootCause != null && Task.RootCause.Status == RootCauseStatus.Inactive)
            {
                inactiveRootCauseSubscription = this.WhenAnyValue(x => x.Task.RootCause)
                    .Subscribe(x =>
                    {
                        SetRootCauseItemsSource(x);
                    });
            }
            else
            {
                SetRootCauseItemsSource(Task.RootCause);
            }

            // Build selectable lists.
            var naturalComparer = new NaturalSortComparer<AssignableViewModel>(x => x.DisplayString).AddTo(disposables);
            // The user and group projections are shared by both pick lists, which merge them
            // separately.
            var linkedUsersProjection = project.ActiveUsersWithPendingInvitees
                .DeriveProjection(x => new AssignableViewModel(x))
                .AddTo(disposables);
            var groupsProjection = project.UserGroups
                .DeriveProjection(x => new AssignableViewModel(x))
                .AddTo(disposables);

            AssigneesList = linkedUsersProjection
                            .DeriveMerge(groupsProjection)
                            .ChainPrefixes(currentAssignees)
                            .ChainDistinct()
                            .ChainOrder(naturalComparer)
                            .AddTo(disposables);

            WatchersList = linkedUsersProjection
                           .DeriveMerge(groupsProjection)
                           .ChainPrefixes(currentWatchers)
                           .ChainDistinct()
                           .ChainOrder(naturalComparer)
                           .AddTo(disposables);

            BimRoomList = BuildBimRoomList();

            // Project rooms whose names match a BIM room are dropped, then the BIM rooms are
            // appended. For example, PunchRooms {Lobby, Roof} with BIM {Lobby} gives Roof as a
            // user room plus Lobby as a BIM room.
            RoomList = project.PunchRooms
                              .DeriveFilter(x => BimRoomList.All(y => y.RoomName != x))
                              .ChainProjection(x => new RoomViewModel(x, isNearBy: false))
                              .ChainMerge(BimRoomList)
                              .ChainSchedule(RxApp.MainThreadScheduler)
                              .AddTo(disposables);

            NearbyLocationCount = RoomList.Count(x => x.IsNearBy);

            // Task types are ordered by SortOrder and delivered on the main thread.
            TypeList = project.TaskTypeDefinitions
                              .DeriveOrder(x => x.SortOrder)
                              .ChainSchedule(RxApp.MainThreadScheduler)
                              .AddTo(disposables);

            // Each history set becomes a view model, and the list is ordered by DisplayString.
            SheetList = project.HistorySets
                               .DeriveProjection(x => new HistorySetViewModel(x))
                               .ChainOrder(x => x.DisplayString)
                               .ChainSchedule(RxApp.MainThreadScheduler)
                               .AddTo(disposables);

            // StartWith seeds the current active stamp, and each Stamps change reads ActiveStamp
            // again. Every non-null stamp gets an OnDataModelUpdated watcher, and earlier watchers
            // stay registered until the view model is disposed.
            Task.Stamps.Changed()
                .Select(x => Task.ActiveStamp)
                .StartWith(new[] {Task.ActiveStamp})
                .Subscribe(activeStamp =>
                {
                    StampAnnotation = activeStamp;
                    if (StampAnnotation == null)
                    {
                        return;
                    }

                    StampAnnotation?.AddStateWatcher(OnDataModelUpdated).AddTo(disposables);
                })
                .AddTo(disposables);

            // User edits are not saved until OnDataModelUpdated has run at least once, because
            // that method is the only place that creates the ListenForUserChanges subscriptions.
            Task.AddStateWatcher(OnDataModelUpdated).AddTo(disposables);
        }

        /// <summary>
        /// Disposes the save listeners before writing model values into the properties, so these
        /// writes are not sent back to the model as user edits. It then re-arms the listeners at
        /// the end, even when Task is null.
        /// </summary>
        private void OnDataModelUpdated()
        {
            saveUserUpdatesSubscription?.Dispose();

            if (Task != null)
            {
                IsEditable = Task.IsActionAllowed(PunchActions.Edit);

                using (this.DisableStateChanges())
                {
                    // Reinvoke this binding when Task is changed since it is not derived from the reactive Task property
                    Title = DrawerMode == DetailDrawerMode.Create || Task.Number == 0
                        ? Localization.Resources.NewTask
                        : $"{Localization.Resources.Task} {string.Format(Localization.Resources.NumberFormat, Task.Number)}";
                    // Each lookup maps a model value to an entry in its pick list. FirstOrDefault
                    // gives null when nothing matches, while Status uses Single and throws unless
                    // exactly one entry matches.
                    StampDefinition = StampDefinitionList.FirstOrDefault(x => x.Abbreviation == Task.Category);
                    TaskTitle = Task.Title;
                    Description = Task.Description;
                    Status = StatusList.Single(x => x.Status == Task.Status);
                    // Matched by reference, so a task with a null IssueList leaves List null
                    // rather than selecting the unlisted entry.
                    List = TaskLists.FirstOrDefault(x => ReferenceEquals(x, Task.IssueList));
                    StartDate = Task.StartDate;
                    DueDate = Task.DueDate;
                    SelectedRoom = RoomList.FirstOrDefault(x => x.RoomName == Task.Room);
                    Type = TypeList.FirstOrDefault(x => x.TypeId == Task.TypeId);
                    SelectedRootCause = Task.RootCause == null ?
                        null
                        : RootCauses.FirstOrDefault(x => x.Uid == Task.RootCause.Uid);

                    // Only an existing task shows the creation footer, with its creation date and
                    // the creator's display name.
                    if (DrawerMode == DetailDrawerMode.Edit)
                    {
                        Footer = Task.UserCreatedDate.ToCreationDateFormat(
                            project.GetDisplayNameByEmail(Task.CreatedByEmail),
                            useShortDate: false);
                    }

                    SelectedSheet = SheetList.FirstOrDefault(x =>
                        x.HistorySet == Task.ActiveStamp?.Sheet?.HistorySet);

                    // For a stamp-based task, a missing sheet shows StampNotVisible and raises the
                    // missing-stamp flag. For other tasks, an empty string is shown when the user
                    // can edit and sheets exist, and None otherwise.
                    if (Task.IsStampBased)
                    {
                        var potentialSheet = Task.ActiveStamp?.Sheet?.Name;

                        if (Task.ActiveStamp?.Sheet == null)
                        {
                            PotentialSheet = Localization.Resources.StampNotVisible;
                            ShowMissingStampInformation = true;
                        }
                        else
                        {
                            PotentialSheet = potentialSheet;
                        }
                    }
                    else
                    {
                        PotentialSheet = IsEditable && SheetList.Any() ? string.Empty : Localization.Resources.None;
                    }
                }

                // Cost and schedule values are written outside the DisableStateChanges block.
                CostImpact.HasValue = Task.HasCostImpact;
                CostImpact.Value = Task.CostImpactDollars;

                ScheduleImpact.HasValue = Task.HasScheduleImpact;
                ScheduleImpact.Value = Task.ScheduleImpactMilliseconds;

                // Rebuilds the selections from AssigneesList and WatchersList entries whose
                // identifiers are on the task, so the selections share instances with the pick
                // lists.
                Assignees.BeginUpdate();
                Assignees.ClearIfNotEmpty();
                Assignees.AddRange(AssigneesList.Where(x => Task.Assignees.Contains(new EntityIdentifier(x.Assignable))));
                Assignees.EndUpdate();

                Watchers.BeginUpdate();
                Watchers.ClearIfNotEmpty();
                Watchers.AddRange(WatchersList.Where(x => Task.Watchers.Contains(new EntityIdentifier(x.Assignable))));
                Watchers.EndUpdate();
            }

            // Runs in every case, including when Task is null, so listening resumes after each
            // model update.
            saveUserUpdatesSubscription = ListenForUserChanges();
        }

        /// <summary>
        /// Returns one CompositeDisposable holding every change-to-save subscription. Disposing it
        /// stops all of them together.
        /// </summary>
        private IDisposable ListenForUserChanges()
        {
            var compositeDisposable = new CompositeDisposable();

            // Change commands.
            // NOTE: These are now throttled to encompass the cases where a user is typing something
            // in and at the same time we receive a refresh from the server. Without this behavior the
            // server refresh updates a Punch which overwrites the pushes the UI downs (and removes some
            // of the second half of the user's new description they just entered).
            this.WhenChanged(x => x.TaskTitle)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(saveTitle)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.Status)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(saveStatus)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.Type)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(saveType)
                .AddTo(compositeDisposable);

            // The revert flag is read when each change happens, before the debounce. After a
            // revert's Clear and AddRange, the debounced value passed to the save is true.
            Assignees.Changed()
                .Select(x => isRevertingAssignees)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(isReverting =>
                {
                    // The save is asynchronous because it may wait on a confirmation dialog, and
                    // it is started on the main thread scheduler.
                    RxApp.MainThreadScheduler.InvokeAsync(async () => await SaveAssigneesImpl(isReverting));
                })
                .AddTo(compositeDisposable);

            // Bound again on each call, starting from the current count.
            Assignees.Changed()
                .Select(x => Assignees.Count < Punch.MaxNumberOfAssignees)
                .StartWith(Assignees.Count < Punch.MaxNumberOfAssignees)
                .ToPropertyEx(this, x => x.UnderAssigneeLimit, scheduler: RxApp.MainThreadScheduler)
                .AddTo(compositeDisposable);

            Watchers.Changed()
                .Select(x => isRevertingWatchers)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .Subscribe(isReverting =>
                {
                    RxApp.MainThreadScheduler.InvokeAsync(async () => await SaveWatchersImpl(isReverting));
                })
                .AddTo(compositeDisposable);

            // Room, date and sheet selections are not debounced, so they save on each change.
            this.WhenChanged(x => x.SelectedRoom)
                .SafeInvokeCommand(saveRoom)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.StartDate)
                .SafeInvokeCommand(saveStartDate)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.DueDate)
                .SafeInvokeCommand(saveDueDate)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.StampDefinition)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(saveStampDefinition)
                .AddTo(compositeDisposable);

            // Set just before List is written back to Task.IssueList, so the change notification
            // caused by that write is skipped instead of being saved.
            var resetToPreviousList = false;
            this.WhenChanged(x => x.List)
                .Subscribe(async x =>
                {
                    if (resetToPreviousList)
                    {
                        resetToPreviousList = false;
                    }
                    else if (project.CreateNewTaskList == x)
                    {
                        // The dialog receives the existing list names. A list is created only when
                        // a non-empty name is returned, the user still has TaskListUpdate
                        // permission, and the name differs from the current list's name.
                        var newListName = await createTaskListDialog(project.IssueLists.Select(y => y.Name));
                        if (!string.IsNullOrEmpty(newListName) &&
                            project.IsActionAllowed(PermissionType.TaskListUpdate) &&
                            newListName != List?.Name)
                        {
                            // Creates and adds the IssueList in one project transaction. Assigning
                            // List afterwards re-enters this subscription, and since the new value
                            // is not the create entry, saveList runs.
                            project.Edit(tx =>
                            {
                                var issueList = tx.Create<IssueList>(project);
                                tx.Set(issueList, y => y.Uid, Guid.NewGuid().ToString());
                                tx.Set(issueList, y => y.Name, newListName);
                                tx.Set(issueList, y => y.CreatedDate, DateTime.UtcNow);
                                tx.Set(issueList, y => y.UserCreatedDate, DateTime.UtcNow);
                                tx.Set(issueList, y => y.UpdatedDate, DateTime.UtcNow);
                                tx.Set(issueList, y => y.CreatedByUid, project.DataModel.LoggedInUser.Uid);
                                tx.Set(issueList, y => y.UpdatedByUid, project.DataModel.LoggedInUser.Uid);
                                tx.Add(project, y => y.IssueLists, issueList);
                            });
                            Events.Dialogs.CreateTaskList.Committed.Fire(Area, newListName);
                            List = TaskLists.SingleOrDefault(y => y.Name == newListName);
                        }
                        else
                        {
                            // A cancelled or rejected name restores the task's own list.
                            resetToPreviousList = true;
                            List = Task.IssueList;
                        }
                    }
                    else
                    {
                        saveList.SafeExecute(null, true);
                    }
                })
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.SelectedSheet)
                .SafeInvokeCommand(attemptSheetAssociation)
                .AddTo(compositeDisposable);

            // Changes made while ResettingRootCauseItemsSource is true are dropped and never
            // saved.
            this.WhenChanged(x => x.SelectedRootCause)
                .Where(x => !ResettingRootCauseItemsSource)
                .SafeInvokeCommand(saveRootCause)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.Description)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(saveDescription)
                .AddTo(compositeDisposable);

            // Toggling HasValue saves right away, while typed Text is debounced. Both paths run
            // the same command, which writes both fields.
            this.WhenChanged(x => x.CostImpact.HasValue)
                .SafeInvokeCommand(saveCostImpact)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.CostImpact.Text)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(saveCostImpact)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.ScheduleImpact.HasValue)
                .SafeInvokeCommand(saveScheduleImpact)
                .AddTo(compositeDisposable);

            this.WhenChanged(x => x.ScheduleImpact.Text)
                .Throttle(Constants.TypingDebounce, RxApp.MainThreadScheduler)
                .SafeInvokeCommand(saveScheduleImpact)
                .AddTo(compositeDisposable);

            return compositeDisposable;
        }

        /// <summary>
        /// Uses the BIM locations of the stamp's sheet when that sheet has any, and otherwise all
        /// project BIM locations. Names are de-duplicated, and the first entry with each name is
        /// kept.
        /// </summary>
        private IList<RoomViewModel> BuildBimRoomList()
        {
            // Because this is a constant false, the nearby test is skipped and every BIM room is
            // built with isNearBy false.
            const bool enableNearbyBimLocation = false;

            if (StampAnnotation?.Sheet != null &&
                project.BimLocationsBySheetUid.ContainsKey(StampAnnotation.Sheet.Uid))
            {
                return project.BimLocationsBySheetUid[StampAnnotation.Sheet.Uid]
                              .Select(x => new RoomViewModel(x.Name,
                                  isNearBy: enableNearbyBimLocation &&
                                            x.RawFrame.IntersectsWith(StampAnnotation.RawFrame)))
                              .DistinctBy(x => x.RoomName)
                              .ToList();
            }

            return project.BimLocations
                          .Select(x => new RoomViewModel(x.Name, isNearBy: false))
                          .DistinctBy(x => x.RoomName)
                          .ToList();
        }

        /// <summary>
        /// Like the other save methods, it refreshes IsEditable from the task. When editing is
        /// denied, it puts the property back to the model's value instead of writing.
        /// </summary>
        private void SaveStampDefinitionImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                StampDefinition = StampDefinitionList.FirstOrDefault(x => x.Abbreviation == Task.Category);
                return;
            }

            EditProperties(tx => tx.Set(Task, x => x.Category, StampDefinition.Abbreviation));
        }

        private void SaveTaskTitleImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                TaskTitle = Task.Title;
                return;
            }

            EditProperties(tx => tx.Set(Task, x => x.Title, TaskTitle));
        }

        /// <summary>
        /// The selection is mapped back to a project RootCause by Uid, so no selection maps to
        /// null. Nothing is written when the result is already the task's root cause.
        /// </summary>
        private void SaveRootCauseImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                SelectedRootCause = Task.RootCause == null
                    ? null
                    : RootCauses.FirstOrDefault(x => x.Uid == Task.RootCause.Uid);
                return;
            }

            RootCause selectedRootCauseDataModel = project.RootCauses.FirstOrDefault(x => x.Uid == SelectedRootCause?.Uid);
            if (selectedRootCauseDataModel == Task.RootCause)
            {
                return;
            }

            EditProperties(tx => tx.Set(Task, x => x.RootCause, selectedRootCauseDataModel));
        }

        private void SaveDescriptionImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                Description = Task.Description;
                return;
            }

            EditProperties(tx => tx.Set(Task, x => x.Description, Description));
        }

        /// <summary>
        /// Refreshes the close, status and edit permissions first. Reverts when status changes are
        /// denied, or when Closed is chosen without Close permission.
        /// </summary>
        private void SaveStatusImpl()
        {
            IsCloseAllowed = Task.IsActionAllowed(PunchActions.Close);
            IsEditStatusAllowed = Task.IsActionAllowed(PunchActions.ChangeStatus);
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditStatusAllowed || (Status.Status == PunchStatus.Closed && !IsCloseAllowed))
            {
                Status = StatusList.Single(x => x.Status == Task.Status);
                return;
            }

            EditProperties(tx =>
            {
                var originalStatus = Task.Status;
                tx.Set(Task, x => x.Status, Status.Status);

                // ClosedDate is touched only when the old or new status is Closed: it becomes
                // UtcNow when the new status is Closed and null otherwise. For example, Closed to
                // Open clears it, while Open to InReview leaves it alone.
                var changedToOpen = originalStatus == PunchStatus.Closed;
                var changedToClosed = Status.Status == PunchStatus.Closed;
                if (changedToClosed || changedToOpen)
                {
                    var closedDate = Status.Status != PunchStatus.Closed ? null : (DateTime?)DateTime.UtcNow;
                    tx.Set(Task, x => x.ClosedDate, closedDate);
                }
            });
        }

        /// <summary>
        /// A selected entry that is not an IssueList is stored as null. ListChanged then reports
        /// the Unlisted text when List is null.
        /// </summary>
        private void SaveListImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                List = TaskLists.FirstOrDefault(x => ReferenceEquals(x, Task.IssueList));
                return;
            }

            EditProperties(tx => tx.Set(Task, x => x.IssueList, List as IssueList));
            ListChanged?.Invoke(List?.Name ?? Localization.Resources.Unlisted);
        }

        /// <summary>
        /// The lifted comparison with a null StartDate is false, so clearing the date is saved. A
        /// date before MinAllowedDate reverts to the task's value.
        /// </summary>
        private void SaveStartDateImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable || StartDate < Converters.MinAllowedDate)
            {
                StartDate = Task.StartDate;
                return;
            }

            EditProperties(tx  => tx.Set(Task, x => x.StartDate, StartDate));
        }

        private void SaveDueDateImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable || DueDate < Converters.MinAllowedDate)
            {
                DueDate = Task.DueDate;
                return;
            }

            EditProperties(tx => tx.Set(Task, x => x.DueDate, DueDate));
        }

        /// <summary>
        /// A change caused by a revert skips confirmation, events and the save. Otherwise, if the
        /// new assignees would hide the task from the current user, confirmation is requested, and
        /// a refusal reverts the selection.
        /// </summary>
        private async Task SaveAssigneesImpl(bool wasRevertingWhenChanged)
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                ResetSelectedAssignees();
                return;
            }

            var assignees = Assignees.Select(x => x.Assignable)
                                     .Where(x => x != null)
                                     .ToArray();
            if (!wasRevertingWhenChanged)
            {
                bool confirmReassignment = WillReassignmentMakeTaskInvisible(
                    assignees.Select(x => new EntityIdentifier(x)).ToArray(),
                    Task.Watchers);

                if (confirmReassignment)
                {
                    bool confirmed = await confirmReassign(1);
                    if (!confirmed)
                    {
                        ResetSelectedAssignees();
                        return;
                    }
                }

                using (Task.DisableStateChanges())
                {
                    // The selection events compare the task's assignees before the edit with the
                    // new selection, so they must fire before EditProperties changes
                    // Task.Assignees.
                    FireAssigneeAndWatcherSelectionEvents(
                        AssigneesList.Where(x =>
                            Task.Assignees.Contains(new EntityIdentifier(x.Assignable))
                        ),
                        Assignees.ToArray(),
                        TaskField.AssignedTo
                    );

                    // The watcher selection is rebuilt from the task inside the same transaction,
                    // after ChangeAssignees.
                    EditProperties(tx =>
                    {
                        Task.ChangeAssignees(tx, assignees);
                        ResetSelectedWatchers(Task);
                    });
                }
            }

            // Keeps isRevertingAssignees true while the list is repopulated. The Changed pipeline
            // therefore marks these changes as reverts and does not save them.
            void ResetSelectedAssignees()
            {
                isRevertingAssignees = true;
                Assignees.Clear();
                Assignees.AddRange(AssigneesList.Where(x => Task.Assignees.Contains(new EntityIdentifier(x.Assignable))));
                isRevertingAssignees = false;
            }
        }

        /// <summary>
        /// Repopulates Watchers from the task's watchers with the revert flag set, so the Changed
        /// pipeline does not save them.
        /// </summary>
        private void ResetSelectedWatchers(Punch task)
        {
            isRevertingWatchers = true;
            Watchers.Clear();
            Watchers.AddRange(WatchersList.Where(x => task.Watchers.Contains(new EntityIdentifier(x.Assignable))));
            isRevertingWatchers = false;
        }

        /// <summary>
        /// Fires both events, even when empty. For example, with current {A, B} and new {B, C}, C
        /// is reported as selected and A as deselected.
        /// </summary>
        private void FireAssigneeAndWatcherSelectionEvents(
            IEnumerable<AssignableViewModel> currentAssignables,
            AssignableViewModel[] newAssignables,
            TaskField field
        )
        {
            var newlySelectedAssignables = newAssignables.Except(currentAssignables).ToArray();
            var deselectedAssignables = currentAssignables.Except(newAssignables).ToArray();

            Events.TaggableObjectsSelected.Fire(
                new TaggableObjectSelectionChangedEventArgs<IAssignableObject>(newlySelectedAssignables, field)
            );

            Events.TaggableObjectsDeselected.Fire(
                new TaggableObjectSelectionChangedEventArgs<IAssignableObject>(deselectedAssignables, field)
            );
        }

        /// <summary>
        /// Unlike the other saves, this one does not check edit permission. Reverted changes skip
        /// confirmation and the save, but still reach the survey bookkeeping below.
        /// </summary>
        private async Task SaveWatchersImpl(bool wasRevertingWhenChanged)
        {
            var watchers = Watchers.Select(x => x.Assignable).ToArray();
            if (!wasRevertingWhenChanged)
            {
                bool confirmUnwatching = WillReassignmentMakeTaskInvisible(
                    Task.Assignees,
                    watchers.Select(x => new EntityIdentifier(x)).ToArray());

                if (confirmUnwatching)
                {
                    bool confirmed = await confirmUnwatch(1);
                    if (!confirmed)
                    {
                        ResetSelectedWatchers(Task);
                        return;
                    }
                }
            }

            // The settings counter rises at most once per drawer instance and stops at
            // uint.MaxValue. The survey is shown once, when the count reaches 5 and has not been
            // seen. For example, it appears in the fifth drawer in which watchers are changed.
            if (!hasModifiedWatchers)
            {
                hasModifiedWatchers = true;
                if (settings.WatcherModificationCount != uint.MaxValue)
                {
                    settings.WatcherModificationCount++;
                    settings.Save();
                }

                // Let them see the survey if they haven't seen survey yet and they have mofidied
                // 5 or more watchers/unwatchers.
                // Either one of these two conditions being met will prevent this from being run in the future
                if (settings.WatcherModificationCount >= 5 && !settings.HasSeenWatcherSurvey)
                {
                    await surveyManager.ShowSurvey(FeedbackSurveyType.Watching, Area);

                    settings.HasSeenWatcherSurvey = true;
                    settings.Save();
                }
            }

            if (!wasRevertingWhenChanged)
            {
                FireAssigneeAndWatcherSelectionEvents(
                    WatchersList.Where(x =>
                        Task.Watchers.Contains(new EntityIdentifier(x.Assignable))
                    ),
                    Watchers.ToArray(),
                    TaskField.Watching
                );

                EditProperties(tx => Task.ChangeWatchers(tx, watchers));
            }
        }

        /// <summary>
        /// An explicit roomName is used as given. Otherwise the selected room's name is trimmed.
        /// Nothing happens when the name equals the task's room, and an empty or null name clears
        /// the room without firing the location event.
        /// </summary>
        private void SaveRoomImpl(string roomName = null)
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                SelectedRoom = RoomList.FirstOrDefault(x => x.RoomName == Task.Room);
                return;
            }

            var newRoomName = roomName ?? SelectedRoom?.RoomName.Trim();

            if (Task.Room == newRoomName)
            {
                return;
            }

            if (!string.IsNullOrEmpty(newRoomName))
            {
                // Classifies the selection: BIM when the name is in BimRoomList and user
                // otherwise. The selection type is New when the name is not in RoomList, Nearby
                // when the entry is nearby, and All otherwise.
                var isNearby = RoomList.FirstOrDefault(x => x.RoomName == newRoomName)?.IsNearBy;
                Events.TaskLocationSelected.Fire(new TaskLocationEventArgs(
                    Area,
                    BimRoomList.Any(x => x.RoomName == newRoomName) ? LocationType.Bim : LocationType.User,
                    isNearby == null ? SelectionType.New :
                        isNearby == true ? SelectionType.Nearby : SelectionType.All));
            }

            EditProperties(tx => tx.Set(Task, x => x.Room, newRoomName));
            // Reselects from RoomList after the save, so SelectedRoom is null when the new name
            // has no entry there.
            SelectedRoom = RoomList.FirstOrDefault(x => x.RoomName == Task.Room);
        }

        /// <summary>
        /// When editing is denied, Type is reset from the task's TypeId. Otherwise the selected
        /// type's TypeId is written.
        /// </summary>
        private void SaveTypeImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                Type = TypeList.SingleOrDefault(x => x.Uid == Task.TypeId);
                return;
            }

            EditProperties(tx => tx.Set(Task, x => x.TypeId, Type.TypeId));
        }

        /// <summary>
        /// Clearing the sheet of a stamp-based task asks before removing the stamp, and restores
        /// the selection if refused. Choosing a different sheet creates the task when it is new and
        /// raises SheetSelectedForStamp.
        /// </summary>
        private async void AttemptSheetAssociationImpl()
        {
            IsEditSheetAssociationAllowed = Task.IsActionAllowed(PunchActions.ChangeSheetAssociation);

            if (!IsEditSheetAssociationAllowed)
            {
                SelectedSheet =
                    SheetList.FirstOrDefault(
                        x => x.HistorySet == Task.ActiveStamp?.Sheet?.HistorySet);
                return;
            }

            if (SelectedSheet == null && Task.IsStampBased)
            {
                var confirmed = await removeStampDialog(1);

                if (confirmed)
                {
                    Task.RemoveActiveStamp(Events, Area);
                }
                else
                {
                    SelectedSheet =
                        SheetList.FirstOrDefault(
                            x => x.HistorySet == Task.ActiveStamp?.Sheet?.HistorySet);
                    return;
                }
            }
            else if (SelectedSheet != null && (SelectedSheet.HistorySet != Task.ActiveStamp?.Sheet?.HistorySet))
            {
                string sheetUid = SelectedSheet.HistorySet.Current.Uid;
                CreateTaskIfNew();
                // MoveCount is 0 when the task has no active stamp and 1 when it does. The stamp
                // itself is created only if the callback reports that it was placed.
                SheetSelectedForStamp?.Invoke(Task, sheetUid, new PlaceStampCallback
                {
                    MoveCount = Task.ActiveStamp == null ? 0 : 1,
                    SaveAction = (placed, createStamp) =>
                    {
                        if (placed)
                        {
                            project.Edit(tx => createStamp(tx, Task));
                        }
                    }
                });
                // The selection is cleared after raising the request, so the picker does not stay
                // on the chosen sheet.
                SelectedSheet = null;
                Events.TaskStampSelected.Fire(TaskEditStampEventArgs.FromTask(Area, Task));
            }
        }

        /// <summary>
        /// Both cost fields are written in one transaction while the task's state changes are
        /// disabled.
        /// </summary>
        private void SaveCostImpactImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                CostImpact.HasValue = Task.HasCostImpact;
                CostImpact.Value = Task.CostImpactDollars;
                return;
            }

            using (Task.DisableStateChanges())
            {
                EditProperties(tx =>
                {
                    tx.Set(Task, x => x.HasCostImpact, CostImpact.HasValue);
                    tx.Set(Task, x => x.CostImpactDollars, CostImpact.Value);
                });
            }
        }

        /// <summary>
        /// Schedule impact follows the same pattern as cost, storing the millisecond value produced
        /// by ScheduleImpact.
        /// </summary>
        private void SaveScheduleImpactImpl()
        {
            IsEditable = Task.IsActionAllowed(PunchActions.Edit);

            if (!IsEditable)
            {
                ScheduleImpact.HasValue = Task.HasScheduleImpact;
                ScheduleImpact.Value = Task.ScheduleImpactMilliseconds;
                return;
            }

            using (Task.DisableStateChanges())
            {
                EditProperties(tx =>
                {
                    tx.Set(Task, x => x.HasScheduleImpact, ScheduleImpact.HasValue);
                    tx.Set(Task, x => x.ScheduleImpactMilliseconds, ScheduleImpact.Value);
                });
            }
        }

        /// <summary>
        /// Only user and group mentions are handled, and only when the task has no stamp or a stamp
        /// that is not master. Mentioning the logged-in user does nothing.
        /// </summary>
        public async void OnCommentTextTokenAdded(object sender, TokenAddedEventArgs args)
        {
            if ((args.TaggableObject.ObjectType == TaggableObjectType.User ||
                 args.TaggableObject.ObjectType == TaggableObjectType.Group)
                && (StampAnnotation == null || !StampAnnotation.IsMasterAnnotation)
            )
            {
                var assignedEntities = Task.Assignees.Concat(Task.Watchers).ToImmutableArray();
                var mentionedAssignable = project.GetAssignableByUid(args.TaggableObject.ObjectUid);
                var mentionedIsAssignedOrWatcher = assignedEntities.Any(x => x.Uid == args.TaggableObject.ObjectUid);
                var isAssignedAndMentionedCreator = assignedEntities.Any(x => x.Uid == project.DataModel.LoggedInUser.Uid)
                                                    && mentionedAssignable?.ObjectUid == project.GetProjectUserByEmail(Task.CreatedByEmail)?.User.Uid;

                if (mentionedAssignable is ProjectUser user && user.User.IsLoggedInUser)
                {
                    return;
                }

                // Prompts only when a stamp exists and the mentioned entity is neither an assignee
                // nor a watcher. The exception is when the current user is assigned or watching
                // and mentions the creator. Confirming runs MasterCommand to publish.
                if (!mentionedIsAssignedOrWatcher && !isAssignedAndMentionedCreator && StampAnnotation != null)
                {
                    var canPublish = StampAnnotation.IsActionAllowed(AnnotationActions.PushMaster);
                    var shouldPublish = await mentionAssignableOnPersonalTask(
                        canPublish,
                        args.TaggableObject.DisplayString);
                    if (shouldPublish)
                    {
                        this.MasterCommand.SafeExecute(null, false);
                    }
                }
            }
        }

        /// <summary>
        /// In Create mode any edit, even a null one, creates the task first. In Edit mode a null
        /// edit does nothing, and EntityEdited fires inside the same transaction as the edits.
        /// </summary>
        private void EditProperties(Action<ChangeTrackingTransaction> edits = null)
        {
            if (DrawerMode == DetailDrawerMode.Create)
            {
                CreateNewTask(edits);
            }
            else if (DrawerMode == DetailDrawerMode.Edit && edits != null)
            {
                project.Edit(tx =>
                {
                    edits(tx);
                    Events.EntityEdited.Fire(Task, Area, tx);
                });
            }
        }

        /// <summary>
        /// Called before sheet association, so the stamp callback gets a task that exists in the
        /// project.
        /// </summary>
        public void CreateTaskIfNew()
        {
            if (DrawerMode == DetailDrawerMode.Create)
            {
                CreateNewTask();
            }
        }

        /// <summary>
        /// DrawerMode is switched before the transaction, so later saves take the edit path. Only
        /// UserCreatedDate comes from the placeholder. Title, status, type and list come from the
        /// view model, and the extra edits run after the task is added.
        /// </summary>
        private void CreateNewTask(Action<ChangeTrackingTransaction> edits = null)
        {
            DrawerMode = DetailDrawerMode.Edit;
            project.Edit(tx =>
            {
                var dateCreated = Task.UserCreatedDate;
                Task = tx.Create<Punch>(project);
                tx.Set(Task, x => x.Uid, Guid.NewGuid().ToString());
                tx.Set(Task, x => x.CreatedDate, dateCreated);
                tx.Set(Task, x => x.UserCreatedDate, dateCreated);
                tx.Set(Task, x => x.CreatedByEmail, project.DataModel.Users.GetLoggedInUser().Email);
                tx.Set(Task, x => x.UpdatedDate, DateTime.UtcNow);
                tx.Set(Task, x => x.Status, Status.Status);
                tx.Set(Task, x => x.Title, TaskTitle);
                tx.Set(Task, x => x.TypeId, Type?.TypeId);
                tx.Set(Task, x => x.IsStampBased, false);

                if (List != null)
                {
                    tx.Set(Task, x => x.IssueList, List);
                }

                tx.Add(project, x => x.Punches, Task);
                edits?.Invoke(tx);
                Events.EntityCreated.Fire(Task, Area, creationSourceEventArgs.Source,
                    creationSourceEventArgs.SourceUid);
            });

            Logger.LogInfo($"Created Task {Task}");

            // Watches the newly created Punch so that model updates refresh the drawer. Photos are
            // then built for the created task.
            Task.AddStateWatcher(OnDataModelUpdated).AddTo(disposables);
            NewTaskCreated?.Invoke(Task);

            taskCreated = true;

            Photos = photosViewModelConstructor(_ => new PhotosViewModel<Punch, PunchPhoto>(
                project,
                Task,
                Area,
                x => x.Photos));
        }

        /// <summary>
        /// Without a stamp the answer is always false. Otherwise the task's own check is overridden
        /// to false when the current user keeps access, or when the stamp is master-visible.
        /// </summary>
        private bool WillReassignmentMakeTaskInvisible(IEnumerable<EntityIdentifier> newAssignees,
            IEnumerable<EntityIdentifier> newWatchers)
        {
            if (StampAnnotation == null)
            {
                return false;
            }

            var willReducePermissions = Task.WillReassignmentMakeInvisible(newAssignees, newWatchers);
            var projectUser = project.GetProjectUserByUserUid(project.DataModel.LoggedInUser.Uid);
            if (Task.ShouldUserHaveAccessToTask(projectUser, newAssignees, newWatchers))
            {
                willReducePermissions = false;
            }
            else if (StampAnnotation.Visibility == AnnotationVisibility.Master)
            {
                willReducePermissions = false;
            }

            return willReducePermissions;
        }

        /// <summary>
        /// Disposes the previous collection before building the new one. An inactive current root
        /// cause is prefixed, so it stays selectable among the active ones; otherwise only active
        /// root causes are listed and the inactive-root-cause watch is stopped.
        /// </summary>
        private void SetRootCauseItemsSource(RootCause currentRootCause)
        {
            RootCauses?.Dispose();
            if (currentRootCause != null && currentRootCause.Status == RootCauseStatus.Inactive)
            {
                RootCauses = project.RootCauses
                           .DeriveFilter(x => x.Status == RootCauseStatus.Active)
                           .ChainProjection(x => new RootCauseViewModel(x))
                           .ChainPrefixes(new RootCauseViewModel(currentRootCause))
                           .ChainDistinct()
                           .ChainOrder(x => x.GroupInfo.Name)
                           .ChainSchedule(RxApp.MainThreadScheduler)
                           .AddTo(disposables);
            }
            else
            {
                RootCauses = project.RootCauses
                                                 .DeriveFilter(x => x.Status == RootCauseStatus.Active)
                                                 .ChainProjection(x => new RootCauseViewModel(x))
                                                 .ChainOrder(x => x.GroupInfo.Name)
                                                 .ChainSchedule(RxApp.MainThreadScheduler)
                                                 .AddTo(disposables);
                inactiveRootCauseSubscription?.Dispose();
            }
        }

        /// <summary>
        /// Forwards to the injected container without changing the arguments.
        /// </summary>
        public Task<string> Prioritize(object item, Action<bool> isDeploying, bool useThumbnail,
            bool addToQueue = false) =>
            onDemandImageDeployerContainer.Prioritize(item, isDeploying, useThumbnail, addToQueue);

        public Task Deprioritize(object item, bool useThumbnail) =>
            onDemandImageDeployerContainer.Deprioritize(item, useThumbnail);


        public Resources.IResource ItemResource(object item, bool thumbnail = true) =>
            onDemandImageDeployerContainer.ItemResource(item, thumbnail);

        /// <summary>
        /// Event handler that saves the typed PotentialRoom text directly, bypassing SelectedRoom.
        /// </summary>
        public void AddPotentialRoomIfNew(object sender, EventArgs e)
        {
            SaveRoomImpl(PotentialRoom);
        }
    }
}
