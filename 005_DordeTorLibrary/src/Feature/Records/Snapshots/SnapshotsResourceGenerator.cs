/*
 * Chooses which snapshots belong in a download and turns them into resources.
 */
using System;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Feature.Records.Snapshots
{
    public class SnapshotsResourceGenerator : IResourceGenerator
    {
        private DownloadTypes downloadTypes;

        public SnapshotsResourceGenerator(DownloadTypes downloadTypes)
        {
            this.downloadTypes = downloadTypes;
        }

        protected Snapshot[] GetSnapshots(ResourceGeneratorContext context)
        {
            // Every flag in the configured downloadTypes must be requested by the context.
            // Otherwise nothing is returned.
            if ((context.DownloadTypes & downloadTypes) != downloadTypes)
            {
                return new Snapshot[0];
            }

            var project = context.Project;
            // SnapshotsAll wins over SnapshotsCurrentSet. All accepts every sheet, including null;
            // CurrentSet accepts only non-null current sheets; any other setting accepts only
            // non-null sheets whose IsCurrent is false, because a null sheet yields null, not
            // false.
            Func<Sheet, bool> sheetPredicate = downloadTypes.HasFlag(DownloadTypes.SnapshotsAll) ? (sheet => true)
                : downloadTypes.HasFlag(DownloadTypes.SnapshotsCurrentSet) ? (sheet => sheet != null && sheet.IsCurrent)
                : (sheet => sheet?.IsCurrent == false);

            // RFI-referenced and field-report snapshots are appended without the sheet predicate,
            // and Concat does not remove duplicates.
            var query = project.Snapshots.Where(snapshot => sheetPredicate(snapshot.Sheet))
                .Concat(context.GetRfiReferences<Snapshot>(ReferenceType.Snapshot, NewReferenceType.Snapshot))
                .Concat(context.GetFieldReportSnapshots());                 

            return query.ToArray();
        }

        public virtual Resource[] GenerateResourceList(ResourceGeneratorContext context)
        {
            var snapshots = GetSnapshots(context);
            return snapshots.Select(x => x.Resource).ToArray();
        }
    }
}
