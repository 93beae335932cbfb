/*
 * Closes ViewForUserControl over ProjectItemViewModel and ProjectItem, giving the item view one
 * concrete, non-generic base type.
 */
using System.Reactive.Disposables;
using System.Windows;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.ProjectList.ItemUserControls
{
    public class ProjectItemBase : ViewForUserControl<ProjectItemViewModel, ProjectItem>
    {
    }
}
