/*
 * Reports how many tasks an edit updated; NewListName is set only through the second constructor
 * and is otherwise null.
 */
using System;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    public class MultipleTaskEditEventArgs : EventArgs
    {
        public int TasksUpdated { get; }
        public string NewListName { get; }

        public MultipleTaskEditEventArgs(int tasksUpdated)
        {
            TasksUpdated = tasksUpdated;
        }

        public MultipleTaskEditEventArgs(int tasksUpdated, string newListName)
        {
            TasksUpdated = tasksUpdated;
            NewListName = newListName;
        }
    }
}
