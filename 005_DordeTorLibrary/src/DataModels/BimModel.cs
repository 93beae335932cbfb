/*
 * Models a building model with its creation time, archive URI and a local path built from the
 * project and model ids. Its resource wrapper is created lazily, on the first read of Resource.
 * Sync runs only when the project has BimModelSupport, and it fetches models in token-driven
 * pages, mapping each page and executing the changer until no more data remains or cancellation is
 * requested.
 */
using System;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Feature.Records.SheetView.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;
using SexyProxy;
using Trinet.Core.IO.Ntfs;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbBimModel))]
    public class BimModel : ProjectObject
    {
        private Lazy<BimModelResource> resource;

        public BimModelResource Resource => resource.Value;

        [WireProperty("CreatedAt")]
        [DbProperty("CreatedAt")]
        public DateTime CreatedAt { get; set; }

        [WireProperty("ModelArchiveUri")]
        [DbProperty("ArchiveUri")]
        public string ArchiveUri { get; set; }

        public string Path => Configuration.GetModelPath(Project.Uid, Uid);

        public BimModel(Project project) : base(project)
        {
            // The lambda reads ArchiveUri, Path and Uid only on first evaluation, so it sees
            // values assigned after construction.
            resource = new Lazy<BimModelResource>(() => new BimModelResource(ArchiveUri, Path, Uid, project));
        }

        public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper,
            AfterExecuteRegistrar afterExecute)
        {
            if (!context.Project.IsFeatureFlagEnabled(Foundation.Models.DordeTorProjectFeatureFlag.BimModelSupport))
            {
                return;
            }

            var downloadSync = new TokenDownloadSyncState { Token = context.Project.BimModelSyncToken };

            // Cancellation is checked only between pages; the page in flight gets the token
            // through RunSyncOnPool.
            while (!downloadSync.IsComplete && !context.CancellationToken.IsCancellationRequested)
            {
                var response = context.Capi.GetBimModels(context.Project.Uid, downloadSync.Token).RunSyncOnPool(context.CancellationToken);
                response.Accept(mapper);
                changer.Execute(true);
                downloadSync.IsComplete = !response.MoreData;
                downloadSync.Token = response.NextSyncToken;
            }
        }
    }
}
