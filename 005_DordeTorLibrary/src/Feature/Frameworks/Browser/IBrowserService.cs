/*
 * Puts opening a URL, passed as a string, behind one interface method.
 */
namespace DordeTor.Library.Feature.Frameworks.Browser
{
    public interface IBrowserService
    {
        void OpenUrl(string url);
    }
}
