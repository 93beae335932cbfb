/*
 * Lists a BIM object's non-empty properties grouped into category view models, and can be pointed
 * at another object through SetBimObject, which the constructor also uses.
 */
using System.Collections.Generic;
using System.Linq;
using DordeTor.Bim;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels.Detail;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class BimPropertyCategoriesDetailViewModel : DetailDrawerViewModelBase
    {
        [Reactive]
        public PropertyDbObject BimObject { get; private set; }

        [Reactive]
        public IEnumerable<BimPropertyCategoryViewModel> Categories { get; private set; }

        public BimPropertyCategoriesDetailViewModel(PropertyDbObject bimObject)
        {
            SetBimObject(bimObject);
        }

        public void SetBimObject(PropertyDbObject bimObject)
        {
            BimObject = bimObject;
            Title = bimObject.FriendlyName();
            // Properties with an empty DisplayValue are dropped and the rest are grouped by
            // DisplayCategory and sorted by category name; the query is deferred and runs each
            // time Categories is enumerated.
            Categories = bimObject.Properties
                .Where(x => !x.DisplayValue.Equals(""))
                .GroupBy(x => x.DisplayCategory)
                .OrderBy(x => x.Key)
                .Select(x => new BimPropertyCategoryViewModel(x));
        }
    }
}
