/*
 * Gives HyperlinkDetail a non-generic base that fixes ViewForUserControl to the hyperlink
 * annotation view model and HyperlinkDetail view.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using DordeTor.Windows;
using ReactiveUI;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public class HyperlinkDetailBase : ViewForUserControl<HyperlinkAnnotationDetailViewModel, HyperlinkDetail>
    {
        public HyperlinkDetailBase() { }
    }
}
