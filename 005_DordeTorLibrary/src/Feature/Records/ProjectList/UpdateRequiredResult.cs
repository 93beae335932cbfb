/*
 * The outcomes available when an update is required.
 */
namespace DordeTor.Library.Feature.Records.ProjectList
{
    public enum UpdateRequiredResult
    {
        Update,
        ContactSupport,
        Cancel,
        DownloadUpdate
    }
}
