/*
 * Result of a process, with network failure kept apart from general failure.
 */
namespace DordeTor.Library.Utils
{
    public enum ProcessResult
    {
        Success = 0,
        Failure = 1,
        NetworkFailure = 2
    }
}
