/*
 * Takes snapshots, either in memory as a stream or as an image for a project. It also saves a
 * snapshot, as a new copy or in place, with an optional new title.
 */
using System.IO;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public interface ISnapshotService
    {
        Task<MemoryStream> TakeInMemorySnapshot();
        Task<Snapshot> TakeSnapshotImage(Project project);
        Task<Snapshot> SaveSnapshotWithUpdatedImage(Snapshot snapshotToSave, bool saveNewCopy,
            string newTitle = "");
        string CompareSheetUid { get; }
    }
}
