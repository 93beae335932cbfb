/*
 * A task list whose contents come from predicates over a project's punches, not from stored
 * membership. The constructor narrows the given punches to those not archived and passes that
 * view, with the add and remove predicates, to SetUp. It then derives UserViewableTasks from
 * Punches. The four counts are reactive, so bound views update when they change.
 */
using System;
using System.Data.Common;
using System.Reactive.Subjects;
using DordeTor.Library.Feature.Collaboration.Tasks;
using DordeTor.Library.Utils;
using DordeTor.Utils.Collections;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Unit = System.Reactive.Unit;

namespace DordeTor.Library.DataModels
{
    public class VirtualTaskList : ReactiveObject, ITaskList, IComparable

    {
        [Reactive]
        public int Open { get; private set; }
        [Reactive]
        public int Pending { get; private set; }
        [Reactive]
        public int Review { get; private set; }
        [Reactive]
        public int Closed { get; private set; }

        public Project Project { get; }
        public int SortOrder { get; }
        public string Name { get; }

        public ChildObjectList<Punch> Punches { get; } = new ChildObjectList<Punch>(null);
        public DerivedCollection<Punch> UserViewableTasks { get; }
        public ListType ListType { get; }

        public VirtualTaskList(Project project, string name, int sortOrder, ChildObjectList<Punch> punches, ListType listType, Func<Punch, bool> addPredicate, Func<Punch, bool> removePredicate)
        {
            Project = project;
            Name = name;
            SortOrder = sortOrder;
            ListType = listType;

            this.SetUp(punches.DeriveFilterByProperty(x => x.IsArchived, isArchived => !isArchived), addPredicate, removePredicate);

            // The filter accepts every punch, so this view mirrors Punches in full.
            UserViewableTasks = Punches.DeriveFilter(__ => true);
        }

        /// <summary>
        /// Explicit implementations give ITaskList callers write access that the private setters
        /// withhold; writes still pass through the reactive properties.
        /// </summary>
        int ITaskList.Open { get => Open; set => Open = value; }
        int ITaskList.Pending { get => Pending; set => Pending = value; }
        int ITaskList.Review { get => Review; set => Review = value; }
        int ITaskList.Closed { get => Closed; set => Closed = value; }

        public int CompareTo(object obj)
        {
            return this.CompareToImpl(obj);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
