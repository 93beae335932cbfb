/*
 * Event data for deselecting one or more project objects in an application area, with a selection
 * count supplied by the caller.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
	public class EntityDeselectedEventArgs<T> : IEntityDeselectedEventArgs<T> where T : IProjectObject
	{
		public IReadOnlyList<T> Entities { get; }

		public ApplicationArea Area { get; }

		public int NumberSelected { get; }

		public EntityDeselectedEventArgs(T entity,
			ApplicationArea area,
			int numberSelected)
		{
			// A single entity is wrapped in a one-element array, so listeners always get a list.
			Entities = new[] { entity };
			Area = area;
			NumberSelected = numberSelected;
		}

		public EntityDeselectedEventArgs(IReadOnlyList<T> entities,
		                                 ApplicationArea area,
		                                 int numberSelected)
		{
			// The list is stored as passed, not copied.
			Entities = entities;
			Area = area;
			NumberSelected = numberSelected;
		}

		/// <summary>
		/// The non-generic interface view builds a new array on every read, casting each item to
		/// IProjectObject.
		/// </summary>
		IReadOnlyList<IProjectObject> IEntityDeselectedEventArgs.Entities
			=> Entities.Cast<IProjectObject>().ToArray();
	}
}
