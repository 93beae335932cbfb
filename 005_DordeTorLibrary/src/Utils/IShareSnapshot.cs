/*
 * Emails one or more snapshots and reports success as a bool, or emails and saves a single
 * snapshot through a snapshot service.
 */
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Snapshots;

namespace DordeTor.Library.Utils {
    public interface IShareSnapshot {
        Task<bool> Email(params Snapshot[] snapshots);
        Task<Snapshot> EmailAndSave(ISnapshotService snapshotService, Snapshot snapshot);
    }
}
