/*
 * Writes and reads response strings by relative destination path; WriteResponse reports success as
 * a bool.
 */
namespace DordeTor.Foundation.Utils
{
    public interface IClientResponseIO
    {
        bool WriteResponse(
            string relativeDestinationPath,
            string stringifiedRespsonse);

        string FetchResponse(string relativeDestinationPath);
    }
}
