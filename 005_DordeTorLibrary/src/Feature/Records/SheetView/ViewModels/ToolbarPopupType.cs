/*
 * Which toolbar popup is open. None is 0, the default.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum ToolbarPopupType
    {
        None,
        ColorPopup,
        ShapePopup,
        HyperlinkPopup,
        PunchPopup,
        ToolLock,
        MeasurementPopup,
        CloudPopup,
    }
}
