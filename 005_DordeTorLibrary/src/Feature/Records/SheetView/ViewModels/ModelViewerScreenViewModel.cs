/*
 * Exposes the resource of the BIM model passed to the constructor for a viewer screen to bind to;
 * it is set once there and never changed afterwards.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class ModelViewerScreenViewModel : BaseViewModel
    {
        [Reactive]
        public BimModelResource ModelResource { get; private set; }

        public ModelViewerScreenViewModel(BimModel model)
        {
            ModelResource = model.Resource;
        }
    }
}
