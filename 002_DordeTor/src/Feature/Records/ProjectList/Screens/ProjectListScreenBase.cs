/*
 * Declares the ProjectListScreen base class, which binds ProjectListViewModel to a page and only
 * forwards the window and application to ViewForPage.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.ProjectList.Screens
{
    public class ProjectListScreenBase : ViewForPage<ProjectListViewModel, ProjectListScreen>
    {
        public ProjectListScreenBase(IContainerWindow window, IApplication application) : base(window, application)
        { }
    }
}
