/*
 * Fixes ViewForUserControl's type arguments to StaplePackDetailViewModel and SheetsOptionsDetail,
 * giving a non-generic base class.
 */
using DordeTor.Windows;
using DordeTor.Feature.Records.SheetFinder.DetailDrawers;
using DordeTor.Library.ViewModels.Detail.StaplePacks;

namespace DordeTor.Components.StaplePack.DetailDrawers
{
    public class StaplePackDetailBase : ViewForUserControl<StaplePackDetailViewModel, SheetsOptionsDetail>
    { }
}
