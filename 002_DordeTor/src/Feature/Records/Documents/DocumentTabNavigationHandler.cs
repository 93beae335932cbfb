/*
 * Routes document navigation paths to the project tabs. The tab is selected first when needed. A
 * path with an object uid must resolve in the project's attachment repository to an IDocument,
 * which is then opened, and a Navigate action also moves the attachment log to it. A path without
 * a uid reaches the upload view only when its action is Upload. All work is synchronous.
 */
using System.Threading.Tasks;
using System.Windows.Controls;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Navigation;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using DordeTor.Utils.Mentions;
using DordeTor.Ui;

namespace DordeTor.Feature.Records.Documents
{
    /// <summary>
    /// Navigation handler for documents
    /// </summary>
    public class DocumentTabNavigationHandler : TabNavigationHandler
    {
        private readonly ProjectTabs projectTabs;

        public DocumentTabNavigationHandler(ProjectTabs projectTabs, CollapsableHeaderTabItem tab) :
            base(tab, TaggableObjectType.Document)
        {
            this.projectTabs = projectTabs;
        }

        public override Task Navigate(NavigationPath path, IApplication application)
        {
            var action = path.NavigationAction();

            // A Navigate action marks the index page, which decides both tab selection and whether
            // the attachment log is moved to the document.
            var isIndexPage = action == NavigationPathAction.Navigate;
            // Any other action with a uid leaves tab selection alone, while a path with no uid
            // always selects the tab, the Upload case included.
            if (isIndexPage || string.IsNullOrEmpty(path.ObjectUid))
            {
                tab.IsSelected = true;
            }

            if (!string.IsNullOrEmpty(path.ObjectUid))
            {
                // An unknown uid and an attachment that is not an IDocument both end in
                // ProjectItemNotFoundException.
                if (!(projectTabs.Project.AttachmentRepository.GetByUid(path.ObjectUid) is IDocument document))
                {
                    throw new ProjectItemNotFoundException("IAttachment", path.ObjectUid);
                }

                if (isIndexPage)
                {
                    projectTabs.AttachmentLog.NavigateToDocument(document);
                }

                projectTabs.OpenAttachment(document, ApplicationArea.AttachmentLog);
            }
            else if (path.NavigationAction() == NavigationPathAction.Upload)
            {
                projectTabs.AttachmentLog.NavigateToUploadDocument();
            }

            // Nothing here awaits, so an already completed task is returned.
            return Task.CompletedTask;
        }
    }
}
