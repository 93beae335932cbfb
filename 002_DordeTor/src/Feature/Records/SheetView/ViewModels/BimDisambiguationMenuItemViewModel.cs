/*
 * A menu item for choosing one BIM object among several candidates. Its name and detail are read
 * from the wrapped property database object on every access, and its icon uses a fixed template
 * and a brush taken from resources.
 */
using DordeTor.Bim;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Ui;
using DordeTor.Library.Utils;
using System.Windows.Media;

namespace DordeTor.Feature.Records.SheetView.ViewModels
{
    public class BimDisambiguationMenuItemViewModel : DisambiguationMenuItemViewModelBase
    {
        public PropertyDbObject BimObject { get; }

        public override string Name
        {
            get { return BimObject.FriendlyName(); }
        }

        public override string Detail
        {
            get { return BimObject.RevitId(); }
        }

        public override string IconTemplate
        {
            get { return "Project"; }
        }

        public override Brush IconBrush
        {
            // If the named brush resource cannot be found, the lookup falls back to white.
            get { return ResourceHelper.FindResource<Brush>("Blue500Brush", Brushes.White); }
        }

        public BimDisambiguationMenuItemViewModel(PropertyDbObject bimObject)
        {
            this.BimObject = bimObject;
        }
    }
}
