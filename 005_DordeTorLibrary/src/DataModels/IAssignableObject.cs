/*
 * Assignable entity that extends ITaggableObject with an EntityIdentifierType, a thumbnail
 * Resource, and a Resource redeclared with new.
 */
using System.Reactive.Subjects;
using DordeTor.Library.Resources;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.DataModels
{
    public interface IAssignableObject : ITaggableObject
    {
        EntityIdentifierType UserType { get; }
        Resource ThumbnailResource { get; }
        new Resource Resource { get; }
    }
}
