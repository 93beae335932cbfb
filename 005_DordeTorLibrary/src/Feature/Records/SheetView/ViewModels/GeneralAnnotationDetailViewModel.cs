/*
 * Builds a generic detail drawer for any annotation and attaches a layers view model. Its title
 * joins the annotation's type name with the localized markup word. Unlike the calibration drawer,
 * it sets AutoOpenDetailDrawer to false.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Events;
using DordeTor.Library.ViewModels;
using static DordeTor.Library.ViewModels.Dialog.DialogList;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public class GeneralAnnotationDetailViewModel : AnnotationDetailDrawerViewModelBase
    {
        public LayersViewModel Layers { get; set; }

        public GeneralAnnotationDetailViewModel(
            Annotation annotation,
            DordeTorEvents events,
            ApplicationArea area,
            CreateLayer createLayer) : base(annotation, area)
        {
            AutoOpenDetailDrawer = false;
            Title = annotation.AnnotationTypeName + " " + DordeTor.Localization.Resources.Markup;
            Layers = new LayersViewModel(annotation, events, createLayer, area);
        }
    }
}
