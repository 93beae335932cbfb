/*
 * Turns navigation paths for sheets, sheet history sets, annotations and task comments into
 * opening a sheet tab. CanHandleNavigation accepts the first three object types, or any path that
 * carries an annotation query. For a comment, it loads the comment from the project context and
 * accepts it only when it is a task whose punch has an active stamp. Navigate follows the same
 * branches: it looks up the target, opens the current set of its sheet with NavigationSource.Link
 * and, for annotations and comments, passes an initial focus. Most missing targets throw
 * ProjectItemNotFoundException. The work is synchronous, so a completed task is returned.
 */
namespace DordeTor.Feature.Records.SheetView
{
    using Foundation.Root.Com.Dordetor.Galbevan;
    using Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;
    using Foundation;
    using Library;
    using Library.Exceptions;
    using Library.Feature.Records.SheetView.Resources;
    using NavigationHandlers;
    using Library.Navigation;
    using Frameworks.ProjectTabs;

    using Library.DataModels;



    using System;
    using System.Threading.Tasks;

    using DordeTor.Utils.Mentions;
    using DordeTor.Utils;
    using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

    public class SheetViewerNavigationHandler : INavigationHandler
    {
        /// <summary>
        /// Supplies both the project used for every lookup and the OpenSheet call that shows the
        /// result.
        /// </summary>
        private readonly ProjectTabs tabs;

        public SheetViewerNavigationHandler(ProjectTabs tabs)
        {
            this.tabs = tabs;
        }

        public bool CanHandleNavigation(NavigationPath path)
        {
            // The annotation-query test makes any object type acceptable if it names an
            // annotation. Navigate handles such paths in its final else branch.
            bool handled = path.ObjectType == TaggableObjectType.Sheet ||
                path.ObjectType == TaggableObjectType.HistorySet ||
                path.ObjectType == TaggableObjectType.Annotation ||
                path.Queries?.Get(TaggableObjectType.Annotation.ToEnumMemberString()) != null;

            if(handled)
            {
                return true;
            }

            if(path.ObjectType == TaggableObjectType.Comment)
            {
                using (ProjectContext projectContext = GalbeVanContext.Instance.ProjectContext(new ProjectUid(this.tabs.Project.Uid)))
                {
                    using (CommentListModel comment = projectContext.ObjectRepository.CommentRepository.ForUid(new CommentUid(path.ObjectUid)).ItemAndDispose())
                    {
                        // The property pattern fails on a null comment, so a missing comment falls
                        // through and returns false.
                        if (comment is { Type: Foundation.Models.CommentType.Task })
                        {
                            Punch task = this.tabs.Project.GetTaskByUid(comment?.DestinationUid);
                            // A task is only accepted if it has a stamp, because Navigate opens
                            // the sheet of that stamp.
                            return task?.ActiveStamp != null;
                        }
                    }
                }
            }

            return false;
        }

        public Task Navigate(NavigationPath path, IApplication application)
        {
            TaggableObjectType objectType = path.ObjectType;
            string objectUid = path.ObjectUid;
            // This branch does not re-check the comment type. It reads punch.ActiveStamp.Sheet
            // directly, which CanHandleNavigation has checked for a non-null stamp.
            if (objectType == TaggableObjectType.Comment)
            {
                using (ProjectUid projectUid = new ProjectUid(this.tabs.Project.Uid))
                {
                    using (CommentUid commentUid = new CommentUid(objectUid))
                    {
                        using (ProjectContext projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
                        {
                            using (CommentListModel comment = projectContext.ObjectRepository.CommentRepository.ForUid(commentUid)
                                .ItemAndDispose())
                            {
                                Punch punch = this.tabs.Project.GetTaskByUid(comment?.DestinationUid);
                                if (punch is null)
                                {
                                    throw new ProjectItemNotFoundException(typeof(Punch).Name, comment?.DestinationUid);
                                }

                                // Focuses both the stamp and the comment, using the comment's uid
                                // string.
                                this.tabs.OpenSheet(this.tabs.Project.SheetRepository.GetCurrentSet(punch.ActiveStamp.Sheet), NavigationSource.Link, initialSheetItemFocus: new SheetItemFocus(punch.ActiveStamp, comment.Uid.UidString));
                            }
                        }
                    }
                }
            }
            else if (objectType == TaggableObjectType.Sheet)
            {
                // Unlike the Annotation branch, an annotation that can't be found does not throw
                // here; the sheet named by objectUid is opened instead.
                string annotationUid = path.Queries?.Get(TaggableObjectType.Annotation.ToEnumMemberString());

                if (annotationUid != null)
                {
                    Annotation annotation = this.tabs.Project.GetAnnotationByUid(annotationUid);

                    if(annotation == null)
                    {
                        this.OpenSheet(objectUid);
                        return Task.CompletedTask;
                    }

                    // Opens the annotation's own sheet, which is not necessarily the sheet named
                    // by objectUid.
                    this.tabs.OpenSheet(this.tabs.Project.SheetRepository.GetCurrentSet(annotation.Sheet), NavigationSource.Link, initialSheetItemFocus: new SheetItemFocus(annotation));
                }
                else
                {
                    this.OpenSheet(objectUid);
                }
            }
            else if (objectType == TaggableObjectType.Annotation)
            {
                Annotation annotation = this.tabs.Project.GetAnnotationByUid(objectUid);

                if(annotation == null)
                {
                    throw new ProjectItemNotFoundException(typeof(Annotation).Name, objectUid);
                }

                this.tabs.OpenSheet(this.tabs.Project.SheetRepository.GetCurrentSet(annotation.Sheet), NavigationSource.Link, initialSheetItemFocus: new SheetItemFocus(annotation));
            }
            else if (objectType == TaggableObjectType.HistorySet)
            {
                // A history-set uid is resolved to its current sheet before the set is opened.
                Library.Feature.Records.Sheets.ISheet sheet = this.tabs.Project.SheetRepository.GetCurrentForSheetHistory(objectUid);

                if (sheet is null)
                {
                    throw new ProjectItemNotFoundException(typeof(HistorySet).Name, objectUid);
                }

                this.tabs.OpenSheet(this.tabs.Project.SheetRepository.GetCurrentSet(sheet), NavigationSource.Link);
            }
            else
            {
                // Reached for other object types that CanHandleNavigation accepted through the
                // annotation query. If the query is absent, the exception carries a null uid.
                string annotationUid = path.Queries?.Get(TaggableObjectType.Annotation.ToEnumMemberString());
                Annotation annotation = annotationUid != null ? this.tabs.Project.GetAnnotationByUid(annotationUid) : null;

                if (annotation == null)
                {
                    throw new ProjectItemNotFoundException(typeof(Annotation).Name, annotationUid);
                }

                this.tabs.OpenSheet(this.tabs.Project.SheetRepository.GetCurrentSet(annotation.Sheet), NavigationSource.Link, initialSheetItemFocus: new SheetItemFocus(annotation));
            }
    
            return Task.CompletedTask;
        }

        /// <summary>
        /// Throws when the uid matches no sheet. Otherwise it opens the set that GetCurrentSet
        /// returns for that sheet.
        /// </summary>
        public void OpenSheet(string uid)
        {
            Library.Feature.Records.Sheets.ISheet sheet = this.tabs.Project.SheetRepository.GetByUid(uid);
            if (sheet is null)
            {
                throw new ProjectItemNotFoundException(typeof(Library.Feature.Records.Sheets.ISheet).Name, uid);
            }

            this.tabs.OpenSheet(this.tabs.Project.SheetRepository.GetCurrentSet(sheet), NavigationSource.Link);
        }
    }
}
