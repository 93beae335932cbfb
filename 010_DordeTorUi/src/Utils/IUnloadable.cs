/*
 * Marks objects that offer an explicit Unload step.
 */
namespace DordeTor.Ui.Utils
{
    public interface IUnloadable
    {
        void Unload();
    }
}
