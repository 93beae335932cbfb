/*
 * A link target that also reports its taggable object type.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils.Mentions;

namespace DordeTor.Library.ViewModels
{
    public interface IRelatedLink : ILinkTarget
    {
        TaggableObjectType ObjectType { get; }
    }
}
