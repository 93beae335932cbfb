namespace DordeTor.Foundation
{
    /// <summary>
    /// Where the native library and its databases and data stand on disk.
    /// </summary>
    public interface IPathConfiguration
    {
        string GalbeVanPath { get; }

        string PgRootDbFile { get; }

        string PgProjectDbFile(string projectUid);

        string FoundationDbDirectory { get; }

        string FoundationDataDirectory { get; }
    }
}
