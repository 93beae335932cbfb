/*
 * Non-generic base tying the TaskLogFilter control to TaskLogFilterViewModel.
 */
namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers
{
	using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
	using DordeTor.Windows;

	public class TaskLogFilterBase : ViewForUserControl<TaskLogFilterViewModel, TaskLogFilter>
	{
	}
}
