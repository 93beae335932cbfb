/*
 * Gives the event detail control a non-generic base that pairs it with its view model type.
 */
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Windows;

namespace DordeTor.Feature.Frameworks.ProjectHistory.DetailDrawers
{
    public class ProjectHistoryEventDetailBase : ViewForUserControl<ProjectHistoryEventDetailViewModel, ProjectHistoryEventDetail> { }
}
