/*
 * A view model holding one reactive Point3D, set at first to 0.5, 0.5 and the smallest positive
 * double.
 */
using System.Windows.Media.Media3D;
using DordeTor.Utils;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    public class ScaleAndPanModel : BaseViewModel
    {
        [Reactive]
        public Point3D OffsetAndScale { get; set; }

        public ScaleAndPanModel()
        {
            this.OffsetAndScale = new Point3D(.5, .5, double.Epsilon);
        }
    }
}
