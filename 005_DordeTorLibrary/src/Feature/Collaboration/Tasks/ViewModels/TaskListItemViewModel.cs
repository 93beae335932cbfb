/*
 * Wraps a task list for display, copying its name into the reactive Name, or holds only a name
 * when built from a string. Equality, hashing and ordering all defer to the wrapped task list, so
 * two wrappers of one list match.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Reactive.Concurrency;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class TaskListItemViewModel : BaseViewModel, IComparable
    {
        public ITaskList TaskList { get; }

        [Reactive]
        public string Name { get; set; }

        public TaskListItemViewModel(ITaskList taskList)
        {
            TaskList = taskList;

            // Keeps Name in step with the list's name; the subscription goes to disposables so it
            // ends with this view model.
            this.WhenAnyValue(x => x.TaskList.Name)
                .BindTo(this, x => x.Name)
                .AddTo(disposables);
        }

        /// <summary>
        /// TaskList stays null, so any two name-only items are equal, whatever their names.
        /// </summary>
        public TaskListItemViewModel(string taskListName) => Name = taskListName;

        protected bool Equals(TaskListItemViewModel other) => TaskList == other.TaskList;

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((TaskListItemViewModel)obj);
        }

        public int CompareTo(object obj)
        {
            var other = (TaskListItemViewModel)obj;
            // The == operator treats both items as equal when they wrap the same list, which gives
            // 0.
            if (this == other)
            {
                return 0;
            }

            // A name-only item sorts before any other item.
            if (TaskList is null)
            {
                return -1;
            }

            return TaskList.CompareTo(other.TaskList);
        }

        /// <summary>
        /// A null list hashes to 0, which matches name-only items being equal.
        /// </summary>
        public override int GetHashCode() => TaskList?.GetHashCode() ?? 0;

        /// <summary>
        /// Calls the static object.Equals, which handles nulls and then calls the override.
        /// </summary>
        public static bool operator ==(TaskListItemViewModel left, TaskListItemViewModel right)
            => Equals(left, right);

        public static bool operator !=(TaskListItemViewModel left, TaskListItemViewModel right)
            => !Equals(left, right);
    }
}
