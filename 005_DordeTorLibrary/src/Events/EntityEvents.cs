/*
 * Event contracts for entities being created, selected, deselected, edited and viewed. Each
 * non-generic interface exposes IProjectObject, and its generic twin hides that with a typed
 * member. A class implementing both must supply both members, and since they share a name, at
 * least one must be implemented explicitly.
 */
using System;
using System.Collections.Generic;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Library.Events
{
    public interface IEntityEventArgs
    {
        IProjectObject Entity { get; }
        ApplicationArea Area { get; }
        bool? ToolLocked { get; }
        MouseToolType? MouseToolType { get; }
        bool WasSnappingEnabled { get; }
        EntityCreationSource Source { get; }
        string SourceUid { get; }
    }

    public interface IEntityEventArgs<out T> : IEntityEventArgs
    {
        /// <summary>
        /// The new keyword hides the base Entity, so which one a caller sees depends on the
        /// interface type it holds.
        /// </summary>
        new T Entity { get; }
    }

    public interface IEntitySelectedEventArgs
    {
        IReadOnlyList<IProjectObject> Entities { get; }
        ApplicationArea Area { get; }
    }

    public interface IEntitySelectedEventArgs<out T> : IEntitySelectedEventArgs
    {
        /// <summary>
        /// IReadOnlyList&lt;T&gt; is covariant, so a list of a derived entity type can satisfy this
        /// for a base T.
        /// </summary>
        new IReadOnlyList<T> Entities { get; }
    }

    public interface IEntityDeselectedEventArgs
    {
        IReadOnlyList<IProjectObject> Entities { get; }
        ApplicationArea Area { get; }
        /// <summary>
        /// Deselection carries a count that selection lacks.
        /// </summary>
        int NumberSelected { get; }
    }
    
    public interface IEntityDeselectedEventArgs<out T> : IEntityDeselectedEventArgs
    {
        new IReadOnlyList<T> Entities { get; }
    }

    public interface IEntityEditedEventArgs
    {
        IProjectObject Entity { get; }
        ApplicationArea Area { get; }
        /// <summary>
        /// Edits carry the change set beside the entity, so handlers can read what changed.
        /// </summary>
        RootObjectChangeSet ChangeSet { get; }
    }

    public interface IEntityEditedEventArgs<out T> : IEntityEditedEventArgs
    {
        new T Entity { get; }
    }

    public interface IEntityViewedEventArgs
    {
        IProjectObject Entity { get; }
        ApplicationArea Area { get; }
        /// <summary>
        /// Viewing records whether the entity was opened or reached with next or previous.
        /// </summary>
        NavigationAction Action { get; }
    }

    public interface IEntityViewedEventArgs<out T> : IEntityViewedEventArgs
    {
        new T Entity { get; }
    }
}
