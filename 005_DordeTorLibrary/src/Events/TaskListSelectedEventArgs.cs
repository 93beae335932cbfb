/*
 * Pairs the selected task list with its TaskListSelectionContext; both references are stored as
 * passed and are read-only.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Tasks;

namespace DordeTor.Library.Events
{
    public class TaskListSelectedEventArgs : EventArgs
    {
        public ITaskList TaskList { get; }
        public TaskListSelectionContext Context { get; }

        public TaskListSelectedEventArgs(ITaskList taskList, TaskListSelectionContext context)
        {
            TaskList = taskList;
            Context = context;
        }
    }
}
