/*
 * Binary download categories that can be disabled, such as sheets, documents and photos.
 */
namespace DordeTor.Foundation.Models
{
    public enum BinaryDownloadDisabledOptionType
    {
        SheetsCurrent,
        SheetsNotCurrent,
        Documents,
        Photos,
        Snapshots,
        DocumentsViewableData,
        ModelsViewableData
    }
}
