/*
 * Navigates a container window to a project item described by a NavigationPath. Navigate first
 * makes sure a user is logged in. It then activates the window and pops views down to the project
 * tabs screen. When the target belongs to another project, it asks to switch, closes the current
 * tabs and opens the target project before handing the path to the tabs' navigation handler.
 * Caught exceptions go to HandleFailedNavigation, which queues a dialog on the main thread, logs
 * the message and fires the failure event for the navigation type. A run without exceptions fires
 * the matching success event instead.
 */
using DordeTor.Dialogs;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Navigation;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;
using DordeTor.Windows;
using ReactiveUI;
using System;
using System.Threading.Tasks;

namespace DordeTor.Utils
{
    public static class NavigationExtensions
    {
        /// <summary>
        /// Wraps the URI and context into a NavigationPath and defers to the main overload.
        /// </summary>
        public static async Task Navigate(this IContainerWindow window, Uri navigateUri, NavigationContext navigationContext, IApplication application)
        {
            await Navigate(window, new NavigationPath(navigateUri, navigationContext), application);
        }

        public static async Task Navigate(this IContainerWindow window, NavigationPath path, IApplication application)
        {
            if (path == null)
            {
                // A null path still shows the failure dialog, but because no path is passed on, no
                // failure event fires.
                HandleFailedNavigation(null, NavigationResult.FailureUnknown, new ArgumentNullException("NavigationPath", "Navigate was called with no valid navigation path passed in"), application);
                return;
            }

            // An empty path is a silent no-op: no login, dialog or event.
            if (path.IsEmpty)
            {
                return;
            }

            // With no logged-in user a login is attempted first; if it returns false, navigation
            // stops with no dialog or event.
            if (application.DataModel.LoggedInUser == null)
            {
                var success = await App.Current.Login(false);
                if (!success)
                {
                    return;
                }
            }
            ContainerWindow containerWindow = null;

            try
            {
                window.Activate();

                // If the window is not a ContainerWindow dependency object, this cast throws and
                // is reported as an unknown failure.
                containerWindow = (ContainerWindow)System.Windows.Window.GetWindow((System.Windows.DependencyObject)window);

                //First pop views above the project tabs screen
                window.PopWhile(x => !(x.View is SuspendableProjectTabsScreen));

                //Check if screen is already within the same project
                var tabs = window.CurrentView?.Screen as ProjectTabs;
                var project = tabs?.Project;

                // A null ProjectUid means the target is in whatever project is open, so no switch
                // is considered.
                if (path.ProjectUid != null && path.ProjectUid != project?.Uid)
                {
                    var changeProjects = true;
                    // Confirmation is asked only when a project is already open; with none, the
                    // switch goes ahead directly.
                    if (project != null)
                    {
                        changeProjects = await DialogHelper.SwitchProjectConfirmation(project.Summary.Name);
                    }

                    if (changeProjects)
                    {
                        // Close the project and open a new window if necessary
                        if (tabs != null)
                        {
                            window.RemoveWithDescendants(tabs);
                        }

                        await containerWindow.OpenExecuted(false, path);

                        // The screen left current after opening is cast to ProjectTabs; any other
                        // screen makes the cast throw into the general catch.
                        tabs = (ProjectTabs)window.CurrentView.Screen;
                    }
                    else
                    {
                        Logger.LogWarning($"App tried to navigate to {path.NavigateUri} but user declined to switch projects to view it");
                        return;
                    }
                }

                //Navigate to the object
                if (tabs.NavigationHandler.CanHandleNavigation(path))
                {
                    await tabs.NavigationHandler.Navigate(path, application);
                }

                if (path.ObjectType == TaggableObjectType.Unknown)
                {
                    HandleFailedNavigation(null, NavigationResult.FailureUnknown, new ArgumentNullException("ObjectType", "Can't navigate to unknown TaggableObjectType"), application);
                }
            }
            catch (ProjectItemNotFoundException ex)
            {
                // Missing items get the DoesNotExist result, but only the Mention branch forwards
                // the result; the other branches fire their generic failure events.
                HandleFailedNavigation(path, NavigationResult.FailureDoesNotExist, ex, application);
                return;
            }
            catch (Exception ex)
            {
                HandleFailedNavigation(path, NavigationResult.FailureUnknown, ex, application);
                return;
            }
            finally
            {
                // Runs on every exit, success included, so a window left with no views after a
                // project closes is reopened through OpenExecuted with no path.
                if (containerWindow != null && containerWindow.ScreenStack.Views.Count == 0)
                {
                    await containerWindow.OpenExecuted(false, null);
                }
            }

            // Reached only when no exception was caught; a null context or any other navigation
            // type fires nothing.
            switch (path.NavigationContext?.NavigationType)
            {
                case NavigationType.StartupArguments:
                case NavigationType.StartupArgumentsWithSync:
                    // The final flag records whether the deep link was the variant with sync.
                    application.Events.DeepLinkSuccess.Fire(new StartupArgumentEventArgs(
                        path.ProjectUid,
                        path.NavigationContext.StartupArgumentsLinkType,
                        path.NavigationContext.NavigationType == NavigationType.StartupArgumentsWithSync));
                    break;
                case NavigationType.ActionCenter:
                    application.Events.ActionCenterNavigationSuccess.Fire(new ActionCenterItemEvent(path.ProjectUid, path.NavigationContext.ActionCenterUpdateType));
                    break;
                case NavigationType.Mention:
                    application.Events.Mention.NavigateResult.Fire(path.NavigationContext.Source, path.ObjectType, NavigationResult.Success);
                    break;
            }
        }

        private static void HandleFailedNavigation(NavigationPath path, NavigationResult result, Exception exception, IApplication application)
        {
            // The dialog is queued on the main thread scheduler and not awaited, so logging and
            // events continue without waiting for it.
            RxApp.MainThreadScheduler.InvokeAsync(async () =>
            {
                // With a null path, the object type falls back to Unknown and the project name
                // lookup gets a null uid.
                await DialogHelper.CannotNavigateToProjectItem(path?.ObjectType ?? TaggableObjectType.Unknown, application.DataModel.ProjectSummaries.GetProjectByUid(path?.ProjectUid)?.Name);
            });
            Logger.LogWarning(exception.Message);

            // Without a path there is no context, so no failure event can be chosen.
            if (path == null)
            {
                return;
            }

            // As in the success switch, a null NavigationContext fires no events.
            switch (path.NavigationContext?.NavigationType)
            {
                case NavigationType.StartupArguments:
                case NavigationType.StartupArgumentsWithSync:
                    application.Events.DeepLinkFail.Fire(new StartupArgumentEventArgs(path.ProjectUid, path.NavigationContext.StartupArgumentsLinkType, exception.Message));
                    break;
                case NavigationType.ActionCenter:
                    application.Events.ActionCenterNavigationFailed.Fire(new ActionCenterItemEvent(path.ProjectUid, path.NavigationContext.ActionCenterUpdateType));
                    break;
                case NavigationType.Mention:
                    application.Events.Mention.NavigateResult.Fire(path.NavigationContext.Source, path.ObjectType, result);
                    break;
            }
        }
    }
}
