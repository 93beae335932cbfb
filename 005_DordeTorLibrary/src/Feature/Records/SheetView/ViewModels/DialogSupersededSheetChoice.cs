/*
 * The three choices offered when a superseded sheet is opened.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum DialogSupersededSheetChoice
    {
        OpenLatestSheet,
        CompareWithLatestSheet,
        ViewOutdatedSheet
    }
}
