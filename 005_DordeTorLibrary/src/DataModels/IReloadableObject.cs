/*
 * A project object that can reload its state on request.
 */
namespace DordeTor.Library.DataModels
{
    public interface IReloadableObject : IProjectObject
    {
        void Reload();
    }
}
