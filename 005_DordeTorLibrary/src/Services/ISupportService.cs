/*
 * Sends a support request built from a subject and body.
 */
namespace DordeTor.Library.Services
{
    public interface ISupportService
    {
        void ContactSupport(string subject, string body);
    }
}
