/*
 * Builds the pick lists that screens for editing or filtering several tasks bind to: task lists,
 * statuses, stamp definitions, assignees, rooms and task types, derived as sorted collections from
 * a project's live collections. Stamp definitions and rooms are copied into local source
 * collections. Event handlers keep those copies in step with the project and run each change on
 * the main thread scheduler. Derived collections and event subscriptions are registered in
 * disposables so they are released with the view model. The file also defines small item view
 * models for rooms, an add-location entry, root causes and stamp definitions.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using DordeTor.Foundation;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Comparers;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class MultiTaskBaseViewModel : DetailDrawerViewModelBase
    {
        public Project Project { get; }
        public IReadOnlyList<TaskStatus> StatusList { get; }
        public DerivedCollection<ITaskList> TaskLists { get; }
        public DerivedCollection<StampDefinitionViewModel> StampDefinitionList { get; }
        public DerivedCollection<AssignableViewModel> UserList { get; }
        public DerivedCollection<AssignableViewModel> UserListWithoutUnassigned { get; }
        public DerivedCollection<RoomViewModel> RoomList { get; }
        public DerivedCollection<TaskTypeDefinition> TypeList { get; }
        protected ObservableCollectionEx<StampDefinitionViewModel> stampDefinitionListSource = new ObservableCollectionEx<StampDefinitionViewModel>();
        private ObservableCollectionEx<RoomViewModel> roomListSource = new ObservableCollectionEx<RoomViewModel>();

        public MultiTaskBaseViewModel(Project project)
        {
            Project = project;
            // A fixed set of four statuses in display order, independent of the project.
            StatusList = new[]
            {
                TaskStatus.CreateOpen(),
                TaskStatus.CreateInReview(),
                TaskStatus.CreatePending(),
                TaskStatus.CreateClosed(true)
            };

            // With a null project only Project and StatusList are set, and every list property
            // stays null.
            if (project != null)
            {
                // The create-new-list entry is offered only when the project allows TaskListUpdate
                // and this is not a TaskLogFilterViewModel; otherwise only the unlisted entry
                // leads the list.
                var taskListPrefixes = project.IsActionAllowed(PermissionType.TaskListUpdate) && !(this is TaskLogFilterViewModel)
                    ? new ITaskList[] { project.CreateNewTaskList, project.TaskListUnlisted }
                    : new ITaskList[] { project.TaskListUnlisted };

                // Issue lists are ordered by name with a case-insensitive comparer, and the chosen
                // prefix entries are chained in ahead of them.
                TaskLists = project.IssueLists.DeriveOrder<ITaskList>(new NaturalSortComparer<ITaskList>(x => x.Name, StringComparer.InvariantCultureIgnoreCase))
                   .ChainPrefixes(taskListPrefixes)
                    .AddTo(disposables);

                // Stamps are ordered by abbreviation, and ties are broken by name.
                var stampComparer = new NaturalSortComparer<StampDefinitionViewModel>(x => x.Abbreviation).AddTo(disposables)
                    .ThenBy(new NaturalSortComparer<StampDefinitionViewModel>(x => x.Name).AddTo(disposables));

                // The definitions are copied into a local source so that definitions added later
                // can be appended to it.
                var stampDefinitions = project.PunchDefinitions.Select(CreateStampDefinition).ToArray();
                stampDefinitionListSource.AddRange(stampDefinitions);
                StampDefinitionList = stampDefinitionListSource.DeriveOrder(stampComparer);

                // The handler is detached on dispose so the project's collection does not keep
                // this view model alive.
                project.PunchDefinitionsWithoutGeneral.ChildObjectListCollectionChanged += StampDefinitions_ChildObjectListCollectionChanged;
                disposables.Add(() => project.PunchDefinitionsWithoutGeneral.ChildObjectListCollectionChanged -= StampDefinitions_ChildObjectListCollectionChanged);

                var userComparer = new NaturalSortComparer<AssignableViewModel>(x => x.DisplayString).AddTo(disposables);
                // Each active assignable is wrapped and sorted by display string. The shared
                // unassigned entry is put in front, and changes are delivered on the main thread
                // scheduler.
                UserList = project.ActiveAssignables.DeriveProjection(x => new AssignableViewModel(x))
                    .ChainOrder(userComparer)
                    .ChainPrefixes(AssignableViewModel.UnassignedAssignableViewModel)
                    .ChainSchedule(RxApp.MainThreadScheduler).AddTo(disposables);
                // The filter compares by reference, so it removes only the shared unassigned
                // instance.
                UserListWithoutUnassigned = UserList.DeriveFilter(x => x != AssignableViewModel.UnassignedAssignableViewModel).AddTo(disposables);

                var roomComparer = new NaturalSortComparer<RoomViewModel>(x => x.RoomName).AddTo(disposables);
                // Rooms come from roomListSource with the static unassignedRoom chained in front.
                RoomList = roomListSource.DeriveOrder(roomComparer).ChainPrefixes(unassignedRoom);
                // The source is seeded from the current rooms before subscribing, so later events
                // only apply changes on top of it.
                UpdateTaskRooms(project.PunchRooms);
                project.PunchRooms.CollectionChanged += TaskRooms_CollectionChanged;
                disposables.Add(() => project.PunchRooms.CollectionChanged -= TaskRooms_CollectionChanged);

                // Task types are ordered by their SortOrder value.
                TypeList = project.TaskTypeDefinitions.DeriveOrder(x => x.SortOrder).ChainSchedule(RxApp.MainThreadScheduler).AddTo(disposables);
            }
        }

        private void StampDefinitions_ChildObjectListCollectionChanged(object sender, ChildObjectListChangedEventArgs<PunchDefinition> args)
        {
            // Only added definitions update the list, and the add is scheduled on the main thread.
            if (args.Added != null)
            {
                RxApp.MainThreadScheduler.Invoke(() =>
                {
                    stampDefinitionListSource.Add(CreateStampDefinition(args.Added));
                });
            }
        }

        /// <summary>
        /// A null name becomes an empty string, so DisplayName and the name tie-break always
        /// receive a string.
        /// </summary>
        private StampDefinitionViewModel CreateStampDefinition(PunchDefinition x) =>
             new StampDefinitionViewModel(x.Abbreviation, x.Name ?? string.Empty, x.Position);

        /// <summary>
        /// This instance is static, so every instance's RoomList starts with this same entry.
        /// </summary>
        protected static RoomViewModel unassignedRoom = new RoomViewModel(Resources.Unassigned, isUnassigned: true);

        /// <summary>
        /// Raises a Reset so the first fill goes through the same rebuild path as a later reset.
        /// </summary>
        private void UpdateTaskRooms(DerivedCollection<string> taskRooms)
        {
            TaskRooms_CollectionChanged(taskRooms, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        private void TaskRooms_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RxApp.MainThreadScheduler.Invoke(() =>
            {
                // The sender must be the project's DerivedCollection<string>; any other sender
                // makes the cast throw.
                var collection = (DerivedCollection<string>)sender;

                if (e.Action is NotifyCollectionChangedAction.Reset)
                {
                    // A snapshot is taken before clearing so that existing RoomViewModel instances
                    // are reused by name. For example, with old entries "Lobby" and a reset to
                    // ["Lobby", "Roof"], the same Lobby object is kept and only Roof is created.
                    var old = RoomList.ToArray();
                    roomListSource.Clear();
                    roomListSource.AddRange(collection.Select(x => old.SingleOrDefault(y => y.RoomName == x) ?? new RoomViewModel(x)));
                }

                if (e.Action is NotifyCollectionChangedAction.Add)
                {
                    // New rooms are appended unsorted; RoomList restores the order through its
                    // comparer.
                    var newItems = e.NewItems.Cast<string>().Select(x => new RoomViewModel(x)).ToArray();
                    roomListSource.AddRange(newItems);
                }

                if (e.Action is NotifyCollectionChangedAction.Remove)
                {
                    foreach (string item in e.OldItems)
                    {
                        // The IsUnassigned check keeps the prefixed unassigned entry from matching
                        // a room with the same text. Names with no matching entry are skipped.
                        var room = RoomList.SingleOrDefault(x => !x.IsUnassigned && x.RoomName == item);
                        if (room != null)
                        {
                            roomListSource.Remove(room);
                        }
                    }
                }
            });
        }
    }

    public class RoomViewModel : ReactiveObject, IGroupedItem
    {
        public string RoomName { get; set; }
        public bool IsUnassigned { get; }
        public bool IsNearBy { get; }
        /// <summary>
        /// The group is computed on each read: nearby rooms get the nearby label with 1, and all
        /// others get the all label with 0.
        /// </summary>
        public virtual GroupInfo GroupInfo => IsNearBy ? new GroupInfo(Resources.BimLocationNearbyLabel, 1) : new GroupInfo(Resources.BimLocationAllLabel, 0);

        public RoomViewModel(string roomName, bool isUnassigned = false, bool isNearBy = false)
        {
            RoomName = roomName;
            IsUnassigned = isUnassigned;
            IsNearBy = isNearBy;
        }
    }

    /// <summary>
    /// A room-list entry that carries a callback instead of a real room. Its GroupInfo uses a null
    /// label and 2, which sets it apart from both room groups.
    /// </summary>
    public class AddLocation : RoomViewModel, IActionItem
    {
        public Action Action { get; }

        public override GroupInfo GroupInfo => new GroupInfo(null, 2);

        public AddLocation(Action action) : base(Resources.AddNewLocation)
        {
            Action = action;
        }
    }

    public class RootCauseViewModel : BaseViewModel, IGroupedItem
    {
        public string Uid { get; }
        public string Name { get; }
        public GroupInfo GroupInfo { get; }
        public RootCauseStatus Status { get; }
        public bool IsDefault { get; }

        public string CategoryUid { get; set; }

        public string CategoryName { get; set; }

        public RootCauseViewModel(RootCause rootCause)
        {
            Uid = rootCause.Uid;
            Name = rootCause.Name;
            GroupInfo = new GroupInfo(rootCause.Category.Name);
            Status = rootCause.Status;
            IsDefault = rootCause.IsDefault;
            CategoryUid = rootCause.Category.Uid;
        }

        /// <summary>
        /// Status is derived from IsActive. CategoryName is filled here but not by the other
        /// constructor, and IsDefault stays false.
        /// </summary>
        public RootCauseViewModel(DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Issues.RootCause.GGRootCauseModel rootCause)
        {
            Uid = rootCause.Uid.UidString;
            Name = rootCause.Title;
            GroupInfo = new GroupInfo(rootCause.CategoryTitle);
            Status = rootCause.IsActive ? RootCauseStatus.Active : RootCauseStatus.Inactive;
            CategoryUid = rootCause.CategoryUid.UidString;
            CategoryName = rootCause.CategoryTitle;
        }

        /// <summary>
        /// Sets only Name and leaves every other member at its default.
        /// </summary>
        private RootCauseViewModel(string name)
        {
            Name = name;
        }

        /// <summary>
        /// A single shared instance, so callers can recognise it by reference.
        /// </summary>
        public static RootCauseViewModel BulkRemoveRootCause { get; } = new RootCauseViewModel(Resources.BulkRemoveRootCause);
    }

    public class StampDefinitionViewModel : ReactiveObject, IStampDefinition
    {
        private string displayName;

        public string Abbreviation { get; }
        public string Name { get; }
        public int Position { get; }
        /// <summary>
        /// DisplayName starts equal to Name but can be changed on its own, and each change raises a
        /// property notification.
        /// </summary>
        [Reactive] public string DisplayName { get => displayName; set => this.RaiseAndSetIfChanged(ref displayName, value); }

        public StampDefinitionViewModel(string abbr, string name, int pos)
        {
            Abbreviation = abbr;
            Name = name;
            DisplayName = name;
            Position = pos;
        }
    }
}
