/*
 * Event data for viewing a project object: the entity, the application area and the navigation
 * action, with a non-generic interface view of the entity.
 */
using System;
using DordeTor.Library.DataModels;


namespace DordeTor.Library.Events
{
	public class EntityViewedEventArgs<T> : EventArgs, IEntityViewedEventArgs<T> where T : IProjectObject
	{
		public T Entity { get; }

		public ApplicationArea Area { get; }

		public NavigationAction Action { get; }

		IProjectObject IEntityViewedEventArgs.Entity
		{
			get { return Entity; }
		}

		public EntityViewedEventArgs(T entity,
											ApplicationArea area,
											NavigationAction action)
		{
			Entity = entity;
			Area = area;
			Action = action;
		}

		public override string ToString()
		{
			// Formats the entity through its own ToString inside parentheses, followed by the area
			// and the action.
			return $"Sheet: ({Entity}), Area: {Area}, Action: {Action}";
		}
	}
}
