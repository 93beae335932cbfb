/*
 * Tells whether the calling code runs on the main thread.
 */
namespace DordeTor.Library.Utils
{
    public interface IMainThreadService
    {
        bool IsOnMainThread { get; }
    }
}
