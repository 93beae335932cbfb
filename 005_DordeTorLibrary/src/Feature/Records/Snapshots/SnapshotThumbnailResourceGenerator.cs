/*
 * Returns thumbnail resources for the same snapshots the base generator selects. GetSnapshots
 * chooses the snapshots, and this override maps each one to its ThumbnailResource instead of its
 * Resource.
 */
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public class SnapshotThumbnailResourceGenerator : SnapshotsResourceGenerator
    {
        public SnapshotThumbnailResourceGenerator(DownloadTypes downloadTypes) : base(downloadTypes)
        {
        }
        public override Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            var snapshots = GetSnapshots(context);
            return snapshots.Select(x => x.ThumbnailResource).ToArray();
        }
    }
}
