/*
 * Models one version set of a project and syncs version sets from the server. Sync requests pages
 * starting from the project's stored token, passes each response to the mapper, adds its current
 * uids to the shared context, and then adds every uid already in the project database.
 */
using System;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;
using SexyProxy;

namespace DordeTor.Library.DataModels
{
    public class VersionSet : ProjectObject, IVersionSet
    {
        private readonly ChildObjectList<Sheet> _sheets = new ChildObjectList<Sheet>();

        public VersionSet(Project project) : base(project)
        {
            // Index is the count of version sets the project held when this one was built, so it
            // doesn't follow later changes to that list.
            Index = project.VersionSets.Count;
        }

        public int Index { get; }

        public string Name { get; set; }

        public DateTime PublishDate { get; set; }

        public DateTime? VersionDate { get; set; }

        public DateTime UpdatedDate { get; set; }

        [Obsolete("Not always accurate with the new sync endpoint. Use SortKey instead.")]
        public int PublishOrder { get; set; }

        public DateTime CreatedDate { get; set; }

        public bool IsCurrent => Project.CurrentVersionSet == this;

        /// <summary>
        /// Sorts by VersionDate, then Name, as a tuple compared element by element.
        /// </summary>
        public IComparable SortKey() => (VersionDate, Name);

        public ChildObjectList<Sheet> Sheets => _sheets;

        public DateTime IssuanceDate => VersionDate ?? PublishDate;

        public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            var versionSetToken = context.Project.VersionSetSyncToken;
            while (true)
            {
                WireVersionSetSyncResponse response = context.Api.SyncVersionSets(context.Project.Uid, versionSetToken).RunSyncOnPool();

                if (response != null)
                {
                    response.Accept(mapper);

                    var versionSetUids = response.CurrentUids();
                    context.VersionSetUids.UnionWith(versionSetUids);
                    versionSetToken = response.Token;
                }

                // A null response, or HasMoreData false or null, ends paging; otherwise the next
                // call uses the token just returned.
                if (response?.HasMoreData != true)
                {
                    break;
                }
            }

            // Runs after paging, so the context ends up holding downloaded and local uids
            // together.
            SqlRetryUtils.ProjectDb(
                context.Project.Uid,
                db => context.VersionSetUids.UnionWith(db.VersionSets.Select(x => x.Uid)));
        }
    }
}
