/*
 * Notification lifecycle: awaitable Setup and Renew(force), and a synchronous Close.
 */
using System.Threading.Tasks;

namespace DordeTor.Feature.Frameworks.Notifications
{
	public interface IPushNotificationService
	{
		Task Setup();
		Task Renew(bool force);
		void Close();
	}
}
