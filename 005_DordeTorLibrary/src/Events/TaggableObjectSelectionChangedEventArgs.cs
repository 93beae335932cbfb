/*
 * Carries the selected taggable entities and an enum Field value, both stored as passed.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.Events
{
    public class TaggableObjectSelectionChangedEventArgs<T> : ITaggableObjectSelectionChangedEventArgs<T>
        where T : ITaggableObject
    {
        public IReadOnlyList<T> Entities { get; }
        public System.Enum Field { get; }

        /// <summary>
        /// The untyped interface view casts each entity and copies them into a new array on every
        /// read, so cache the result when reading it repeatedly.
        /// </summary>
        IReadOnlyList<ITaggableObject> ITaggableObjectSelectionChangedEventArgs.Entities => Entities.Cast<ITaggableObject>().ToArray();

        public TaggableObjectSelectionChangedEventArgs(IReadOnlyList<T> entities, System.Enum field)
        {
            Entities = entities;
            Field = field;
        }
    }
}
