/*
 * Keeps the Open, InReview, Pending and Closed counters of task lists in step with their tasks,
 * and orders task lists for sorting. SetUp hangs a watcher on a collection's CollectionChanged
 * event. Added tasks are counted and subscribed to PropertyValueChanged, removed tasks are
 * uncounted and unsubscribed, and a status change moves one count from the old status to the new.
 * For virtual lists, the watcher also decides membership in Punches through two predicates. It
 * counts only tasks that are actually in the list.
 */
using System;
using System.Collections.Specialized;
using DordeTor.Library.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    public static class TaskListExtensions
    {
        /// <summary>
        /// Returns 0 for the same reference. Lists of the same runtime type compare by SortOrder if
        /// they are virtual and by ordinal Name otherwise. Across types, a VirtualTaskList sorts
        /// first, so a virtual list against an IssueList gives -1 and the reverse gives 1.
        /// </summary>
        public static int CompareToImpl(this ITaskList taskList, object obj)
        {
            if (taskList == obj)
            {
                return 0;
            }

            // The cast result is used only in the same-type branch, where obj is known to be an
            // ITaskList, so it is not null there.
            var otherTaskList = obj as ITaskList;

            if (taskList.GetType() == obj.GetType())
            {
                if (taskList is VirtualTaskList)
                {
                    return ((VirtualTaskList) taskList).SortOrder.CompareTo(((VirtualTaskList) obj).SortOrder);
                }

                // Ordinal comparison orders by character code, so "Zeta" comes before "alpha".
                return string.Compare(taskList.Name, otherTaskList.Name, StringComparison.Ordinal);
            }

            if (taskList is VirtualTaskList)
            {
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// Only tasks added after this call are counted, because the watcher reacts to
        /// CollectionChanged alone and never walks existing items. Each call attaches another
        /// watcher that updates the same counters.
        /// </summary>
        public static void SetUp(this IssueList taskList)
        {
            new TaskListWatcher(taskList)
                .SetUp(taskList.UserViewableTasks);
        }

        /// <summary>
        /// The source supplies candidate tasks. addPredicate decides whether a task may join the
        /// list, and removePredicate decides whether a listed task may leave it.
        /// </summary>
        public static void SetUp(this VirtualTaskList taskList, DerivedCollection<Punch> source,
            Func<Punch, bool> addPredicate, Func<Punch, bool> removePredicate)
        {
            new VirtualTaskListWatcher(taskList, addPredicate, removePredicate)
                .SetUp(source);
        }

        private class TaskListWatcher
        {
            /// <summary>
            /// The subclass uses this field as well, both to read counters and to edit Punches.
            /// </summary>
            protected readonly ITaskList taskList;

            public TaskListWatcher(ITaskList taskList)
            {
                this.taskList = taskList;
            }

            public void SetUp(DerivedCollection<Punch> tasks)
            {
                tasks.CollectionChanged += TasksOnChildObjectListCollectionChanged;
            }

            protected virtual void TaskAdded(Punch task)
            {
                IncrementCount(task.Status);
            }

            protected virtual void TaskRemoved(Punch task)
            {
                DecrementCount(task.Status);
            }

            /// <summary>
            /// A status outside these four cases changes no counter, and DecrementCount mirrors
            /// this, so increments and decrements stay balanced.
            /// </summary>
            private void IncrementCount(PunchStatus status)
            {
                switch (status)
                {
                    case PunchStatus.Closed:
                        taskList.Closed++;
                        break;
                    case PunchStatus.InReview:
                        taskList.Review++;
                        break;
                    case PunchStatus.Open:
                        taskList.Open++;
                        break;
                    case PunchStatus.Pending:
                        taskList.Pending++;
                        break;
                }
            }

            private void DecrementCount(PunchStatus status)
            {
                switch (status)
                {
                    case PunchStatus.Closed:
                        taskList.Closed--;
                        break;
                    case PunchStatus.InReview:
                        taskList.Review--;
                        break;
                    case PunchStatus.Open:
                        taskList.Open--;
                        break;
                    case PunchStatus.Pending:
                        taskList.Pending--;
                        break;
                }
            }

            /// <summary>
            /// Added items are handled before removed ones. A task is subscribed when it arrives so
            /// later status edits reach the counters, and it is unsubscribed when it leaves so it
            /// no longer moves them.
            /// </summary>
            private void TasksOnChildObjectListCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
            {
                // When NewItems is null, the ?. makes the comparison false and the block is
                // skipped.
                if (args.NewItems?.Count > 0)
                {
                    foreach (Punch task in args.NewItems.EmptyIfNull())
                    {
                        task.PropertyValueChanged += TaskOnPropertyValueChanged;
                        TaskAdded(task);
                    }
                }

                if (args.OldItems?.Count > 0)
                {
                    foreach (Punch task in args.OldItems.EmptyIfNull())
                    {
                        task.PropertyValueChanged -= TaskOnPropertyValueChanged;
                        TaskRemoved(task);
                    }
                }
            }

            protected virtual void TaskOnPropertyValueChanged(object sender, PropertyValueChangedEventArgs args)
            {
                switch (args.Property.Name)
                {
                    case nameof(Punch.Status):
                        // The event values are unboxed to PunchStatus. A move from Open to Closed
                        // decrements Open and increments Closed, leaving the total unchanged.
                        var oldStatus = (PunchStatus) args.OldValue;
                        DecrementCount(oldStatus);
                        var newStatus = (PunchStatus) args.NewValue;
                        IncrementCount(newStatus);
                        break;
                }
            }
        }

        private class VirtualTaskListWatcher : TaskListWatcher
        {
            private readonly Func<Punch, bool> addPredicate;
            private readonly Func<Punch, bool> removePredicate;

            public VirtualTaskListWatcher(ITaskList taskList, Func<Punch, bool> addPredicate,
                Func<Punch, bool> removePredicate)
                : base(taskList)
            {
                this.addPredicate = addPredicate;
                this.removePredicate = removePredicate;
            }

            protected override void TaskOnPropertyValueChanged(object sender, PropertyValueChangedEventArgs args)
            {
                // The sender is the task whose handler was attached when the base class saw it
                // added.
                var task = (Punch) sender;

                // The filter is evaluated once against the task's current state and decides
                // membership after a status change or an IssueList move.
                var taskMatchesFilter = addPredicate(task);
                if (args.Property.Name == nameof(Punch.Status) && taskList.Punches.Contains(task))
                {
                    // Status changes only affect counts while the task is in the list; the list is
                    // searched for status changes alone, not on every property change.
                    base.TaskOnPropertyValueChanged(sender, args);
                }

                // The count update above must run before membership changes. If a listed task goes
                // from Open to Closed and then fails the filter, the base first moves one from
                // Open to Closed, then TaskRemoved decrements Closed by the current status, for a
                // net drop in Open. In the reverse order the task would already be gone, the base
                // step would be skipped and Open would never drop.
                switch (args.Property.Name)
                {
                    // Changing a task's status or moving it to another issue list can bring it into
                    // or out of this virtual list.
                    case nameof(Punch.Status):
                    case nameof(Punch.IssueList):
                        // A matching task already in the list is not added again. A non-matching
                        // task leaves only if removePredicate also agrees.
                        if (taskMatchesFilter)
                        {
                            TaskAdded(task);
                        }
                        else
                        {
                            TaskRemoved(task);
                        }

                        break;
                }
            }

            protected override void TaskAdded(Punch task)
            {
                // The Contains check stops a task that is already listed from being added or
                // counted twice.
                if (addPredicate(task) && !taskList.Punches.Contains(task))
                {
                    taskList.Punches.Add(task);
                    base.TaskAdded(task);
                }
            }

            protected override void TaskRemoved(Punch task)
            {
                // Removal depends on removePredicate, not on addPredicate, so a task that fails
                // both predicates stays listed and counted.
                if (removePredicate(task) && taskList.Punches.Contains(task))
                {
                    taskList.Punches.Remove(task);
                    base.TaskRemoved(task);
                }
            }
        }
    }
}
