/*
 * Routes navigation to the photo tab and can open one photo inside it. Navigate first runs the
 * base tab navigation. It then, only when the path names an object uid, asks the project's photo
 * log to open that photo. A failed open becomes a ProjectItemNotFoundException, so a stale or
 * wrong uid surfaces as an error rather than as a silently empty tab.
 */
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Navigation;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;
using System.Threading.Tasks;

namespace DordeTor.Feature.Collaboration.Photos
{
    public class PhotoTabNavigationHandler : TabNavigationHandler
    {
        private readonly ProjectTabs projectTabs;

        public PhotoTabNavigationHandler(CollapsableHeaderTabItem tab, ProjectTabs projectTabs) : base(
            tab,
            TaggableObjectType.Photo)
        {
            this.projectTabs = projectTabs;
        }

        public override Task Navigate(NavigationPath path, IApplication application)
        {
            base.Navigate(path, application);

            // A null or empty uid means only the tab itself is shown, with no photo opened.
            if (!string.IsNullOrEmpty(path.ObjectUid))
            {
                var success = projectTabs.PhotoLog.OpenPhoto(path.ObjectUid);
                if (!success)
                {
                    throw new ProjectItemNotFoundException("Photo", path.ObjectUid);
                }
            }

            // Opening the photo is synchronous here, so an already-completed task is returned.
            return Task.CompletedTask;
        }
    }
}
