/*
 * Sheet edit mode that turns on the menu bar, versions combobox, related links and image context
 * menu. It also puts the annotation manager into its unrestricted edit mode.
 */
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Records.SheetView.Utils.Modes
{
    public class UnrestrictedSheetEditMode: BaseSheetEditMode
    {
        public UnrestrictedSheetEditMode()
        {
            Mode = SheetEditMode.Unrestricted;
            MenuBarEnabled = true;
            VersonsComboboxEnabled = true;
            RelatedLinksEnabled = true;
            SheetImageContextMenuEnabled = true;
        }

        public override void SetModeInAnnotationManager(IAnnotationManager annotationManager)
        {
            annotationManager.SetEditModeUnrestricted();
        }
    }
}
