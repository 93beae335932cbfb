/*
 * Code-behind for the annotation filter detail drawer, pairing the user control with its view
 * model through a generic base class.
 */
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Records.SheetView.DetailDrawers
{
    public partial class AnnotationFilterDetail : AnnotationFilterDetailBase
    {
    }

    public class AnnotationFilterDetailBase : ViewForUserControl<AnnotationFilterDetailViewModel, AnnotationFilterDetail>
    {
    }
}
