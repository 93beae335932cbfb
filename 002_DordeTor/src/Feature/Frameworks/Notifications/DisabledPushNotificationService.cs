using System.Threading.Tasks;
using Microsoft.Win32;
using DordeTor.Foundation;

namespace DordeTor.Feature.Frameworks.Notifications
{
    /// <summary>
    /// A push notification service whose setup, renewal and close do nothing; the Task methods
    /// return completed tasks. WpfNotificationService inherits this behavior without change.
    /// </summary>
    public class DisabledPushNotificationService : IPushNotificationService
    {
        public Task Setup()
        {
            return Task.CompletedTask;
        }

        public Task Renew(bool force)
        {
            return Task.CompletedTask;
        }

        public void Close()
        {
        }
    }

    public class WpfNotificationService : DisabledPushNotificationService
    {
        public WpfNotificationService()
        {

        }
    }
}
