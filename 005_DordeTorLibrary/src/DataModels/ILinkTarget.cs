/*
 * Uid, name and description of an object that a link can point at.
 */
namespace DordeTor.Library.DataModels
{
    public interface ILinkTarget
    {
        string Uid { get; }

        string Name { get; }

        string Description { get; }
    }
}
