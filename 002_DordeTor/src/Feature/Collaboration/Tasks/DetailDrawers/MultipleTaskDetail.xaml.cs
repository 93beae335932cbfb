/*
 * Closes the generic view base over MultipleTaskDetailViewModel and MultipleTaskDetail as a
 * non-generic class.
 */
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Collaboration.Tasks.DetailDrawers
{
    public class MultipleTaskDetailBase : ViewForUserControl<MultipleTaskDetailViewModel, MultipleTaskDetail>
    {
    }
}
