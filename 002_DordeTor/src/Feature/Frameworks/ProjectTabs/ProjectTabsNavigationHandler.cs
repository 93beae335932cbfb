/*
 * Routes a navigation path to the first matching per-tab handler of the project tabs, then applies
 * any "search" query to whichever tab ends up selected. The path is treated as handled if a tab
 * handler claims it or it carries a search query. For a sheet text search landing on the sheet
 * finder, the code waits for searching to stop and then scrolls to the first text match on the
 * dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Threading;
using DordeTor.Feature.Admin.UserManagement;
using DordeTor.Feature.Collaboration.FieldReports;
using DordeTor.Feature.Collaboration.Photos;
using DordeTor.Feature.Collaboration.Tasks;
using DordeTor.Feature.Controls.RFIs;
using DordeTor.Feature.Frameworks.Settings;
using DordeTor.Feature.Records.Documents;
using DordeTor.Feature.Records.SheetFinder;
using DordeTor.Feature.Records.SheetView;
using DordeTor.Feature.Records.Snapshots;
using DordeTor.Library.Feature.Records.SheetFinder;
using DordeTor.Library.DataModels;
using DordeTor.Library.Navigation;
using DordeTor.NavigationHandlers;
using DordeTor.Utils.Loggers;
using ReactiveUI;

namespace DordeTor.Feature.Frameworks.ProjectTabs
{
    public class ProjectTabsNavigationHandler : INavigationHandler
    {
        /// <summary>
        /// Holds the iterator from GetNavigationHandlers, not a list, so each enumeration
        /// constructs new handler instances up to the point where enumeration stops.
        /// </summary>
        private readonly IEnumerable<INavigationHandler> navigationHandlers;
        private readonly ProjectTabs projectTabs;

        public ProjectTabsNavigationHandler(ProjectTabs projectTabs)
        {
            this.projectTabs = projectTabs;
            navigationHandlers = GetNavigationHandlers();
        }

        public bool CanHandleNavigation(NavigationPath path)
        {
            // A path no tab handler accepts still counts as handled when it has a "search" query,
            // even one with an empty value; a null Queries collection gives false.
            var result = navigationHandlers.Any(x => x.CanHandleNavigation(path));

            if (!result)
            {
                result = path.Queries?.Get("search") != null;
            }

            return result;
        }

        public async Task Navigate(NavigationPath path, IApplication application)
        {
            // Yield order sets precedence: if several handlers accept a path, the earliest one
            // yielded wins.
            var handler = navigationHandlers.FirstOrDefault(x => x.CanHandleNavigation(path));

            // With no matching handler, navigation falls through to the search step alone.
            await (handler?.Navigate(path, application) ?? Task.CompletedTask);

            // The search runs only after navigation completes, so it reaches the tab that
            // navigation just selected.
            var search = path.Queries?.Get("search");

            if (search != null)
            {
                await SetTabSearch(search, path.NavigationContext.NavigationType);
            }
        }

        public async Task SetTabSearch(string searchText, NavigationType navigationType)
        {
            // Selected content may be the tab itself or a ContentControl wrapping it; content of
            // any other type makes the cast throw.
            var selectedContent = projectTabs.navigationTabControl.SelectedContent;
            var selectedTab = selectedContent is ContentControl tabContent
                ? (ITab)tabContent.Content
                : (ITab)selectedContent;

            // Only a sheet text search onto the sheet finder scrolls to the first match; every other tab
            // or navigation type just opens the search.
            if (selectedTab == projectTabs.SheetFinder && navigationType == NavigationType.SheetTextSearch)
            {
                var sheetFinder = projectTabs.SheetFinder;
                sheetFinder.ViewModel.Filter.SearchFilter = searchText;
                selectedTab.OpenSearch(searchText);
                // WhenAnyValue emits the current value first, so this completes immediately if no
                // search is running.
                await sheetFinder.ViewModel.Filter.WhenAnyValue(x => x.IsSearching).Where(x => !x).FirstAsync();

                // Background priority queues the scroll behind pending dispatcher work, such as
                // rendering the search results. Awaiting this operation only waits for the lambda
                // to start and return its task, so the scroll and logging can finish after
                // SetTabSearch returns.
                await Dispatcher.CurrentDispatcher.InvokeAsync(async () =>
                    {
                        var response = await sheetFinder.ScrollToFirstSheetTextResult();
                        Logger.LogInfo(!response
                            ? $"Failed to show search results for {searchText} on SheetFinder via navigation"
                            : $"Navigated to SheetFinder and showed results for {searchText}");
                    }, DispatcherPriority.Background);
            }
            else
            {
                selectedTab.OpenSearch(searchText);
            }
        }

        /// <summary>
        /// Each handler receives the specific tabs and screens it drives from projectTabs.
        /// </summary>
        private IEnumerable<INavigationHandler> GetNavigationHandlers()
        {
            yield return new TeamTabNavigationHandler(projectTabs.teamTab, projectTabs.TeamManagementScreen);

            yield return new DocumentTabNavigationHandler(projectTabs, projectTabs.documentTab);

            yield return new SheetTabNavigationHandler(projectTabs.sheetTab, projectTabs.SheetFinder);

            yield return new SnapshotTabNavigationHandler(projectTabs.snapshotTab, projectTabs.SnapshotListScreen);

            yield return new TaskTabNavigationHandler(projectTabs, projectTabs.taskTab, projectTabs.TaskLog);

            yield return new RfiTabNavigationHandler(projectTabs, projectTabs.rfiTab, projectTabs.WorkflowRfiLog, projectTabs.RfiLog);

            yield return new SettingsTabNavigationHandler(projectTabs.settingsTab);

            yield return new PhotoTabNavigationHandler(projectTabs.photosTab, projectTabs);

            yield return new SheetViewerNavigationHandler(projectTabs);

            yield return new FieldReportTabNavigationHandler(projectTabs.fieldReportsTab, projectTabs.FieldReportLog, projectTabs.Project);
        }
    }
}
