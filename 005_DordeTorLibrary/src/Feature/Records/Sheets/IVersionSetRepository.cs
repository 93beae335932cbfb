/*
 * Looks up a version set by its uid.
 */
namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface IVersionSetRepository
    {
        IVersionSet GetByUid(string uid);
    }
}
