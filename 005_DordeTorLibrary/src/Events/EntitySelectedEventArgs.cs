/*
 * Event data for selecting one or more project objects in an application area. A single entity is
 * wrapped in a one-element array, so Entities is always a list.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
	public class EntitySelectedEventArgs<T> : IEntitySelectedEventArgs<T> where T : IProjectObject
	{
		public IReadOnlyList<T> Entities { get; }

		public ApplicationArea Area { get; }

		public EntitySelectedEventArgs(T entity,
			ApplicationArea area)
		{
			Entities = new[] { entity };
			Area = area;
		}

		public EntitySelectedEventArgs(IReadOnlyList<T> entities,
		                               ApplicationArea area)
		{
			Entities = entities;
			Area = area;
		}

		/// <summary>
		/// Builds a new array on every read, casting each item to IProjectObject.
		/// </summary>
		IReadOnlyList<IProjectObject> IEntitySelectedEventArgs.Entities
			=> Entities.Cast<IProjectObject>().ToArray();
	}
}
