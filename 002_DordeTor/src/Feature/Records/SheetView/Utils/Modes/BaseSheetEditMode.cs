/*
 * Abstract description of a sheet edit mode: public flags tell the view which parts of the UI stay
 * enabled, whether closing needs confirmation and what toast to show, while each subclass pushes
 * its mode into an annotation manager.
 */
using System.Threading.Tasks;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.Utils;

namespace DordeTor.Feature.Records.SheetView.Utils.Modes
{
    public abstract class BaseSheetEditMode
    {
        public SheetEditMode Mode;
        public bool MenuBarEnabled;
        public bool VersonsComboboxEnabled;
        public bool RelatedLinksEnabled;
        public bool SheetImageContextMenuEnabled;
        public bool CloseNeedsConfirmation;
        public bool RollbackOnPlaceAnnotation;
        public string Toast;

        public abstract void SetModeInAnnotationManager(IAnnotationManager markupsManager);

        public virtual void Rollback(ToolbarControl toolbar) { }

        /// <summary>
        /// The default completes at once with true, without awaiting anything.
        /// </summary>
        public virtual Task<bool> OnClose()
        {
            return Task.FromResult(true);
        }
    }
}
