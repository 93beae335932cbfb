/*
 * Routes navigation paths to the sheet finder tab. It accepts paths for history sets or sheets
 * that carry no object uid, and any path with a version_set query. On navigation it selects the
 * tab, opens the requested version set, and awaits the upload screen for upload actions.
 */
using System.Threading.Tasks;
using DordeTor.Feature.Records.SheetFinder.Screens;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.NavigationHandlers;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;

namespace DordeTor.Feature.Records.SheetFinder
{
    public class SheetTabNavigationHandler : INavigationHandler
    {
        private readonly CollapsableHeaderTabItem tab;
        private readonly Screens.SheetFinder sheetFinder;

        public SheetTabNavigationHandler(CollapsableHeaderTabItem tab, Screens.SheetFinder sheetFinder)
        {
            this.tab = tab;
            this.sheetFinder = sheetFinder;
        }

        public bool CanHandleNavigation(NavigationPath path)
        {
            // && binds tighter than ||, so any version_set query is accepted whatever the type or
            // uid; a Sheet path with uid "x" and no query is rejected.
            return (path.ObjectType == TaggableObjectType.HistorySet ||
                   path.ObjectType == TaggableObjectType.Sheet) && string.IsNullOrEmpty(path.ObjectUid) || path.Queries?.Get("version_set") != null;
        }

        public async Task Navigate(NavigationPath path, IApplication application)
        {
            tab.IsSelected = true;
            
            var versionSetUid = path.Queries?.Get("version_set");
            if (versionSetUid != null)
            {
                sheetFinder.NavigateToVersionSet(versionSetUid);
            }

            // Independent of the version_set step, so one path can do both, version set first.
            if (path.NavigationAction() == NavigationPathAction.Upload)
            {
                await sheetFinder.NavigateToUploadSheets();
            }
        }
    }
}
