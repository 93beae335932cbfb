/*
 * Routes user and group navigation requests to the team management tab. CanHandleNavigation
 * accepts only those two object types. Navigate then selects the tab and asks the screen to show a
 * user, the invite-user flow or a group.
 */
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Navigation;
using DordeTor.Library.Utils;
using DordeTor.NavigationHandlers;
using DordeTor.Utils.Mentions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Admin.UserManagement
{
    public class TeamTabNavigationHandler : INavigationHandler
    {
        private readonly Ui.CollapsableHeaderTabItem tab;
        private readonly Screens.TeamManagement screen;

        public TeamTabNavigationHandler(
            Ui.CollapsableHeaderTabItem tab,
            Screens.TeamManagement screen)
        {
            this.tab = tab;
            this.screen = screen;
        }

        public bool CanHandleNavigation(NavigationPath path)
        {
            return path.ObjectType == TaggableObjectType.User ||
                   path.ObjectType == TaggableObjectType.Group;
        }

        public async Task Navigate(NavigationPath path, IApplication application)
        {
            (tab as TabItem).IsSelected = true;
            if (path.ObjectType == TaggableObjectType.User)
            {
                if (!string.IsNullOrEmpty(path.ObjectUid))
                {
                    await screen.NavigateToUser(path.ObjectUid);
                }
                else if (path.NavigationAction() == NavigationPathAction.Upload)
                {
                    await screen.NavigateToInviteUser();
                }
            }
            else if (path.ObjectType == TaggableObjectType.Group)
            {
                // Unlike the user branch, the uid is passed on without an empty check.
                await screen.NavigateToUserGroup(path.ObjectUid);
            }
            
        }
    }
}
