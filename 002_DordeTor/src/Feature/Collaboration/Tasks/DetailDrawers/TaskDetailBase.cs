/*
 * Declares a memberless class that closes ViewForUserControl over TaskDetailViewModel and
 * TaskDetail.
 */
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers
{
    public class TaskDetailBase : ViewForUserControl<TaskDetailViewModel, TaskDetail>
    {
    }
}
