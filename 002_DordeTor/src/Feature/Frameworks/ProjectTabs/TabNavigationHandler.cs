/*
 * Serves as a base navigation handler that handles a navigation by selecting a tab. By default it
 * accepts any path whose object type equals the type given to the constructor. Subclasses can
 * override either method, for instance to do more after selecting the tab.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.NavigationHandlers;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public abstract class TabNavigationHandler : INavigationHandler
    {
        protected CollapsableHeaderTabItem tab;

        protected TaggableObjectType objectType;

        protected TabNavigationHandler(CollapsableHeaderTabItem tab, TaggableObjectType objectType)
        {
            this.tab = tab;
            this.objectType = objectType;
        }

        /// <summary>
        /// The match uses only the object type. Any path to an object of that type is claimed by
        /// this handler, whatever its other details.
        /// </summary>
        public virtual bool CanHandleNavigation(NavigationPath path) => path.ObjectType == objectType;

        public virtual Task Navigate(NavigationPath path, IApplication application)
        {
            // The tab is selected synchronously, so the returned task is already complete.
            tab.IsSelected = true;
            return Task.CompletedTask;
        }
    }
}
