/*
 * Implements IPathConfiguration by forwarding each member to the static Configuration values,
 * which are read on every access rather than cached.
 */
using DordeTor.Foundation;

namespace DordeTor.Library
{
    public class GalbeVanPathConfiguration : IPathConfiguration
    {
        public string GalbeVanPath => Configuration.GalbeVanPath;
        public string PgRootDbFile => Configuration.RootDbFile;
        public string PgProjectDbFile(string projectUid) => Configuration.ProjectDbFile(projectUid);
        public string FoundationDbDirectory => Configuration.GalbeVanRootDirectory;
        public string FoundationDataDirectory => Configuration.GalbeVanDataDirectory;
    }
}
