/*
 * A change in tagged-object selection. Field is typed as System.Enum, so a value from any enum can
 * name the field; the generic form narrows the entities.
 */
using System;
using System.Collections.Generic;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.Events
{
    public interface ITaggableObjectSelectionChangedEventArgs
    {
        IReadOnlyList<ITaggableObject> Entities { get; }
        Enum Field { get; }
    }

    public interface ITaggableObjectSelectionChangedEventArgs<out T> : ITaggableObjectSelectionChangedEventArgs
    {
        new IReadOnlyList<T> Entities { get; }
    }
}
