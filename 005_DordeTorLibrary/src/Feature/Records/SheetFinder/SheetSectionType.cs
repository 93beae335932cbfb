/*
 * The two kinds of section in sheet finder results: title and description search, and sheet text
 * search.
 */
namespace DordeTor.Library.Feature.Records.SheetFinder
{
    public enum SheetSectionType
    {
        TitleAndDescriptionSearch,
        SheetTextSearch,
    }
}
