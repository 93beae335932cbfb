/*
 * Whether sheet items show only the current version or nest their versions.
 */
namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum SheetItemMode
    {
        CurrentOnly,
        NestedVersions,
    }
}
