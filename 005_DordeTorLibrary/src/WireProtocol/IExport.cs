/*
 * Read-only view of an export: its id, a shareable link and a file URL that may be null.
 */
namespace DordeTor.Library.WireProtocol
{
    public interface IExport
    {
        string Id { get; }

        string ShareableLink { get; }

        string? FileUrl { get; }
    }
}
