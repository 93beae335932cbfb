/*
 * Event data for an edited project object: the entity, the application area and the root-object
 * change set. The non-generic interface view returns the same entity typed as IProjectObject.
 */
using System;
using JetBrains.Annotations;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Events
{
	public class EntityEditedEventArgs<T> : EventArgs, IEntityEditedEventArgs<T> where T : IProjectObject
	{
		public T Entity { get; }

		public ApplicationArea Area { get; }

		public RootObjectChangeSet ChangeSet { get; }
		
		[NotNull]
		IProjectObject IEntityEditedEventArgs.Entity
			=> Entity;

		public EntityEditedEventArgs(T entity, 
									 ApplicationArea area, 
									 RootObjectChangeSet changeSet)
		{
			Entity = entity;
			Area = area;
			ChangeSet = changeSet;
		}
	}
}
