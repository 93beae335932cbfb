/*
 * Holds the viewable for the viewer screen in a reactive property, so bound views update when it
 * is replaced.
 */
using DordeTor.Utils;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.Viewables.ViewModels
{
    public class AccViewerScreenViewModel : BaseViewModel
    {
        [Reactive] public IViewable Viewable { get; set; }

        public AccViewerScreenViewModel(IViewable viewable)
        {
            Viewable = viewable;
        }
    }
}
