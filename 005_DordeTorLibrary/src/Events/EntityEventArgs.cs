/*
 * Event data for an action on one project object in an application area, with optional tool and
 * creation details. Each constructor fills only the fields it takes, and the rest keep their
 * defaults: ToolLocked and MouseToolType are null, WasSnappingEnabled is false, Source is the
 * enum's default value and SourceUid is null.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Library.Events
{
	public class EntityEventArgs<T> : EventArgs, IEntityEventArgs<T> where T : IProjectObject
	{
		public T Entity { get; }

		public ApplicationArea Area { get; }

		/// <summary>
		/// Nullable, so null means no constructor value was given; only the constructors that take
		/// toolLocked set it.
		/// </summary>
		public bool? ToolLocked { get; }

		public MouseToolType? MouseToolType { get; }

		public bool WasSnappingEnabled { get; }

		public EntityCreationSource Source { get; }

		public string SourceUid { get; }

		/// <summary>
		/// Non-generic interface view that returns the same entity typed as IProjectObject.
		/// </summary>
		IProjectObject IEntityEventArgs.Entity => Entity;

		public EntityEventArgs(T entity,
		                       ApplicationArea area)
		{
			Entity = entity;
			Area = area;
		}

		/// <summary>
		/// The bool argument is stored in the nullable property, so after this constructor
		/// ToolLocked is never null.
		/// </summary>
		public EntityEventArgs(T entity,
		                       ApplicationArea area,
		                       bool toolLocked)
		{
			Entity = entity;
			Area = area;
			ToolLocked = toolLocked;
		}

		public EntityEventArgs(T entity,
		                       ApplicationArea area,
		                       bool toolLocked,
		                       MouseToolType toolType)
		{
			Entity = entity;
			Area = area;
			ToolLocked = toolLocked;
			MouseToolType = toolType;
		}

		public EntityEventArgs(T entity,
		                       ApplicationArea area,
		                       bool toolLocked,
		                       bool snappingEnabled)
		{
			Entity = entity;
			Area = area;
			ToolLocked = toolLocked;
			WasSnappingEnabled = snappingEnabled;
		}

		public EntityEventArgs(T entity,
		                       ApplicationArea area,
		                       bool toolLocked,
		                       MouseToolType toolType,
		                       bool snappingEnabled)
		{
			Entity = entity;
			Area = area;
			ToolLocked = toolLocked;
			MouseToolType = toolType;
			WasSnappingEnabled = snappingEnabled;
		}

		/// <summary>
		/// Creation-source overload: the tool fields stay unset, so ToolLocked and MouseToolType
		/// are null and WasSnappingEnabled is false.
		/// </summary>
		public EntityEventArgs(T entity,
		                       ApplicationArea area,
		                       EntityCreationSource source,
		                       string sourceUid)
		{
			Entity = entity;
			Area = area;
			Source = source;
			SourceUid = sourceUid;
		}

		public EntityEventArgs(T entity,
		                       ApplicationArea area,
		                       bool toolLocked,
		                       EntityCreationSource source,
		                       string sourceUid)
		{
			Entity = entity;
			Area = area;
			Source = source;
			ToolLocked = toolLocked;
			SourceUid = sourceUid;
		}
	}
}
