/*
 * A named task list in a project. It holds its punches, a derived collection of user-viewable
 * tasks, its ListType, and per-status counts that callers can set.
 */
using DordeTor.Library.Feature.Collaboration.Tasks;
using DordeTor.Utils.Collections;
using System;
using System.ComponentModel;

namespace DordeTor.Library.DataModels
{
    public interface ITaskList : INotifyPropertyChanged, IComparable
    {
        Project Project { get; }

        int Open { get; set; }

        int Pending { get; set; }

        int Review { get; set; }

        int Closed { get; set; }

        string Name { get; }
        
        ChildObjectList<Punch> Punches { get; }

        DerivedCollection<Punch> UserViewableTasks { get; }

        ListType ListType { get; }
    }
}
