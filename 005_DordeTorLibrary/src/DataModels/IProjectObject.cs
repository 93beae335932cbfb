/*
 * A base object that belongs to a Project.
 */
namespace DordeTor.Library.DataModels
{
    public interface IProjectObject : IBaseObject
    {
        Project Project { get; }
    }
}
