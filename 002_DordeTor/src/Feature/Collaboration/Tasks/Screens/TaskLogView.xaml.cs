/*
 * Gives the task log page a concrete base that pairs TaskLogViewModel with the TaskLog screen,
 * passing window and application straight through.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Tasks.Screens
{
    public class TaskLogBase : ViewForPage<TaskLogViewModel, TaskLog>
    {
        public TaskLogBase(IContainerWindow window, IApplication application) : base(window, application)
        {
        }
    }
}
