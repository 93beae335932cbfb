/*
 * Fixes the ViewFor type arguments to the container window and its view model.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Windows
{
    public class ContainerWindowBase : ViewFor<ContainerWindowViewModel, ContainerWindow>
    {
        public ContainerWindowBase(IApplication application) : base(application) { }
    }
}
