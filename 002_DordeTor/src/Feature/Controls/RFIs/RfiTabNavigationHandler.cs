/*
 * Routes navigation paths to the project's RFI tab. CanHandleNavigation accepts WorkflowRfi paths
 * directly. It accepts Comment paths only when the comment, looked up through a project-scoped
 * GalbeVanContext, exists and has the Rfi comment type. Navigate selects the tab and resolves the
 * target: a workflow RFI by its UID, or the RFI a comment is attached to. It then hands the target
 * to the matching log screen, which for a comment also gets the comment's UID to focus.
 */
using DordeTor.Feature.Controls.RFIs.Screens;
using DordeTor.Feature.Controls.WorkflowRFIs.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Foundation;
using DordeTor.Library.DataModels;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Navigation;
using DordeTor.NavigationHandlers;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;
using System.Threading.Tasks;
namespace DordeTor.Feature.Controls.RFIs
{
    public class RfiTabNavigationHandler : INavigationHandler
    {
        private readonly CollapsableHeaderTabItem tab;
        private readonly WorkflowRfiLog workflowRfiLog;
        private readonly RfiLog rfiLog;
        private readonly ProjectTabs projectTabs;

        /// <summary>
        /// Either log may be null; Navigate checks each one before using it.
        /// </summary>
        public RfiTabNavigationHandler(ProjectTabs projectTabs, CollapsableHeaderTabItem tab, WorkflowRfiLog workflowRfiLog, RfiLog rfiLog)
        {
            this.tab = tab;
            this.workflowRfiLog = workflowRfiLog;
            this.rfiLog = rfiLog;
            this.projectTabs = projectTabs;
        }

        public bool CanHandleNavigation(NavigationPath path)
        {
            if (path.ObjectType == TaggableObjectType.WorkflowRfi)
            {
                return true;
            }
            else if (path.ObjectType == TaggableObjectType.Comment)
            {
                // The using blocks dispose the UID wrappers, context and comment once the type
                // check is done. A missing comment, or one of another type, falls through to
                // false.
                using (var projectUid = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid(projectTabs.Project.Uid))
                using (var commentUid = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CommentUid(path.ObjectUid))
                using (var context = GalbeVanContext.Instance.ProjectContext(projectUid))
                using (var comment = context.ObjectRepository.CommentRepository.ForUid(commentUid).ItemAndDispose())
                {
                    if (comment != null && comment.Type == Foundation.Models.CommentType.Rfi)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public Task Navigate(NavigationPath path, IApplication application)
        {
            tab.IsSelected = true;
            // A blank ObjectUid only selects the tab and completes without resolving anything.
            if (!string.IsNullOrWhiteSpace(path.ObjectUid))
            {
                string commentUidToFocus = null;
                BaseObject navigateTarget = null;
                if (path.ObjectType == TaggableObjectType.WorkflowRfi)
                {
                    navigateTarget = projectTabs.Project.GetObjectByUid(path.ObjectUid);
                }
                else
                {
                    using (var projectUid = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.ProjectUid(projectTabs.Project.Uid))
                    using (var commentUid = new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.CommentUid(path.ObjectUid))
                    using (var context = GalbeVanContext.Instance.ProjectContext(projectUid))
                    using (var comment = context.ObjectRepository.CommentRepository.ForUid(commentUid).ItemAndDispose())
                    {
                        // With no matching comment, navigateTarget stays null and the type check
                        // below throws.
                        if (comment != null)
                        {
                            commentUidToFocus = comment.Uid.UidString;
                            // The comment's DestinationUid names the RFI that owns it, and the
                            // comment's own UID is kept so the log can focus it.
                            navigateTarget = projectTabs.Project.GetRfiByUid(comment.DestinationUid);
                        }
                    }
                }

                // A null target, or one that is neither kind of RFI, throws with the UID from the
                // path.
                if (!(navigateTarget is Rfi) && !(navigateTarget is WorkflowRfi))
                {
                    throw new ProjectItemNotFoundException(nameof(Rfi), path.ObjectUid);
                }

                // Without an rfiLog, an Rfi target leaves only the tab selected.
                if (navigateTarget is Rfi rfi && rfiLog != null)
                {
                    rfiLog.NavigateToRfi(rfi, commentUidToFocus);
                }
                else if (navigateTarget is WorkflowRfi workflowRfi)
                {
                    // Workflow RFIs are opened with no comment to focus.
                    workflowRfiLog?.NavigateToRfi(workflowRfi, null);
                }
            }
            // All work above is synchronous, so an already-completed task is returned.
            return Task.CompletedTask;
        }
    }
}
