/*
 * Routes task and task-comment navigation paths to a task tab. CanHandleNavigation decides whether
 * a path is accepted. Navigate turns a comment path into its task plus the comment uid, then asks
 * the TaskLog screen to open that task. Both methods look comments up through a project context
 * opened from the tab's project uid.
 */
using System.Threading.Tasks;
using DordeTor.Feature.Collaboration.Tasks.Screens;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Library.DataModels;
using CommentType = DordeTor.Foundation.Models.CommentType;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Navigation;
using DordeTor.Ui;
using DordeTor.Utils.Mentions;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Feature.Collaboration.Tasks
{
    public class TaskTabNavigationHandler : TabNavigationHandler
    {
        private readonly TaskLog screen;
        private readonly ProjectTabs projectTabs;

        public TaskTabNavigationHandler(ProjectTabs projectTabs, CollapsableHeaderTabItem tab, TaskLog screen)
            : base(tab, TaggableObjectType.Task)
        {
            this.projectTabs = projectTabs;
            this.screen = screen;
        }

        public override bool CanHandleNavigation(NavigationPath path)
        {
            // Task paths are accepted by the base handler, which was constructed with
            // TaggableObjectType.Task.
            if (base.CanHandleNavigation(path))
            {
                return true;
            }

            // Comment paths are accepted only for comments of type Task; a missing comment or any
            // other type falls through to false.
            if (path.ObjectType == TaggableObjectType.Comment)
            {
                using (var projectUid = new ProjectUid(projectTabs.Project.Uid))
                using (var commentUid = new CommentUid(path.ObjectUid))
                using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
                using (var comment = projectContext.ObjectRepository.CommentRepository.ForUid(commentUid).ItemAndDispose())
                {
                    if (comment != null && comment.Type == CommentType.Task)
                    {
                        var task = comment != null ? projectTabs.Project.GetTaskByUid(comment.DestinationUid) : null;
                        // This is true when the task has no ActiveStamp, and also when no task
                        // matches the comment's destination uid, since the null-conditional then
                        // yields null.
                        return task?.ActiveStamp == null;
                    }
                }
            }

            return false;
        }

        public override Task Navigate(NavigationPath path, IApplication application)
        {
            base.Navigate(path, application);

            // A blank object uid leaves only the base navigation in effect.
            if (! string.IsNullOrWhiteSpace(path.ObjectUid))
            {
                string commentUid = null;
                var taskUid = path.ObjectUid;

                // For a comment path, the comment's destination uid becomes the task uid and the
                // comment's own uid is kept for focusing; an unknown comment leaves its uid as the
                // task uid.
                if (path.ObjectType == TaggableObjectType.Comment)
                {
                    using (var projectUid = new ProjectUid(projectTabs.Project.Uid))
                    using (var commentUidObject = new CommentUid(path.ObjectUid))
                    using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
                    using (var comment = projectContext.ObjectRepository.CommentRepository.ForUid(commentUidObject).ItemAndDispose())
                    {
                        if (comment != null)
                        {
                            commentUid = comment.Uid.UidString;
                            taskUid = comment.DestinationUid;
                        }
                    }
                }

                var task = projectTabs.Project.GetTaskByUid(taskUid);
                if (task == null)
                {
                    // The error reports the uid from the path, which may be a comment uid.
                    throw new ProjectItemNotFoundException("Punch", path.ObjectUid);
                }

                screen.NavigateToTask(task, commentUid);
            }

            return Task.CompletedTask;
        }
    }
}
