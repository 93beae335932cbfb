/*
 * Pairs a sheet with the version set it belongs to.
 */
namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface ISheetVersion
    {
        ISheet Sheet { get; }
        IVersionSet VersionSet { get; }
    }
}
