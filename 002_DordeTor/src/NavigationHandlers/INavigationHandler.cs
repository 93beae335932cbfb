/*
 * A handler reports through CanHandleNavigation whether it accepts a path, and Navigate carries
 * out that path asynchronously against the application.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;

namespace DordeTor.NavigationHandlers
{
	public interface INavigationHandler
	{
		bool CanHandleNavigation(NavigationPath path);
		Task Navigate(NavigationPath path, IApplication application);
	}
}
