/*
 * Shows the properties of one category of a BIM object in a drawer titled from the category name
 * and the object's friendly name, wrapping each property in a BimPropertyViewModel.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Bim;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Localization;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class BimPropertiesDetailViewModel : DetailDrawerViewModelBase
    {
        public PropertyDbObject BimObject { get; }

        public BimPropertyCategoryViewModel Category { get; }
        public IEnumerable<BimPropertyViewModel> Properties { get; }

        public BimPropertiesDetailViewModel(PropertyDbObject bimObject, BimPropertyCategoryViewModel category)
        {
            BimObject = bimObject;
            Category = category;

            Title = string.Format(Resources.BimCategoryDrawerTitleFormat, category.Name, bimObject.FriendlyName());
            // Select is deferred, so each enumeration of Properties builds new view models.
            Properties = Category.Category.Select(x => new BimPropertyViewModel(x));
        }
    }
}
